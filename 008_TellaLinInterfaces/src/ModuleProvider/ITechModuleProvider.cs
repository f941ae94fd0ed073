/*
 * Declares listing installed modules and rebuilding the module catalogue from folders, with
 * optional assembly exclusions.
 */
using System.Collections.Generic;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.Interfaces.ModuleProvider
{
    public interface ITechModuleProvider
    {
        List<ITechModuleInformation> GetInstalledModules();

        void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null);
    }
}
