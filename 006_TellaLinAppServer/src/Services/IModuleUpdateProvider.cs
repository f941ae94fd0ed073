using System.Collections.Generic;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Services
{
    using Module.Infrastructure.Configuration;

    /// <summary>
    /// Represents a module update service provider.
    /// </summary>
    public interface IModuleUpdateProvider
    {
        /// <summary>
        /// Get installed modules from configuration
        /// </summary>
        /// <returns></returns>
        List<IModuleInformation> GetInstalledModules();

        /// <summary>
        /// Method to update the module catalogue
        /// </summary>
        /// <param name="moduleFolders"></param>
        /// <param name="excludedAssemblies"></param>
        void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null);
    }
}
