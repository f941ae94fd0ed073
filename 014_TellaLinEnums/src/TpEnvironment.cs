/*
 * Decides whether the process counts as server-side by checking the entry assembly's simple name
 * against five excluded names.
 */
using System.Reflection;

namespace TellaLin.Enums
{
    public static class TpEnvironment
    {
        public static bool IsServerEnvironmet
        {
            get
            {
                // With no entry assembly, caller is null, matches none of the names, and the
                // property returns true; the comparisons are case-sensitive.
                var caller = Assembly.GetEntryAssembly()?.GetName().Name;
                return caller != "TpClientGui" &&
                       caller != "TpWatcher" &&
                       caller != "TpCommand" &&
                       caller != "TpSynchronize" &&
                       caller != "TpStudio";
            }
        }
    }
}
