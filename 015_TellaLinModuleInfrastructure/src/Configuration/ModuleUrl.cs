/*
 * Pairs a module name with its URL; Clone copies both strings into a new instance.
 */
using System;

namespace TellaLin.Module.Infrastructure.Configuration
{
    public class ModuleUrl : ICloneable
    {
        public string Module { get; set; }
        public string Url { get; set; }

        public Object Clone()
        {
            return new ModuleUrl() {Module = Module, Url = Url};
        }
    }
}
