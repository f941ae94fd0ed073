/*
 * Points every settings section at TellaLin\TellaLin.ini under the user's application data folder,
 * keyed by the given name.
 */
using System;

namespace TellaLin.Wpf.Common.UI.Registry {
    public class RegistryBase : PrilaVia.Utils.Registry.RegistryBase {

        public RegistryBase(string pValueKey)
            : base(Environment.SpecialFolder.ApplicationData, @"TellaLin\TellaLin.ini", pValueKey, false) {
        }
    }
}
