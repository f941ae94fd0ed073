using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Services;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Infrastructure
{
    /// <summary>
    /// The server's modules: the online module catalogue (ModuleConfigUrl and the custom catalogue
    /// CustomModuleConfigUrl) joined by module key with the installed UI modules
    /// (IModuleUpdateProvider) and technical modules (ITechModuleProvider). The catalogue is kept
    /// in the application cache for ModuleCacheTime minutes.
    /// </summary>
    public class ModuleHelper
    {
        private const string CatalogueCacheKey = "ModuleHelper.ModuleCatalogue";

        /// <summary>
        /// Every known module, each evaluated afresh, the technical modules first; modules of the
        /// catalogue that are not installed are included.
        /// </summary>
        public List<IModule> GetModules()
        {
            var catalogue = GetModuleCatalogue();
            var uiModules = IoC.Kernel.Get<IModuleUpdateProvider>().GetInstalledModules();
            var techModules = IoC.Kernel.Get<ITechModuleProvider>().GetInstalledModules();

            var keys = techModules.Select(m => m.ModuleKey)
                                .Concat(catalogue.Select(m => m.Key))
                                .Concat(uiModules.Select(m => m.ModuleKey))
                                .Where(k => !string.IsNullOrEmpty(k))
                                .Distinct();

            return keys.Select(key => (IModule)new ModuleDescription(key,
                                                                     catalogue.FirstOrDefault(m => m.Key == key),
                                                                     uiModules.FirstOrDefault(m => m.ModuleKey == key),
                                                                     techModules.FirstOrDefault(m => m.ModuleKey == key)))
                       .ToList();
        }

        /// <summary>
        /// The module with the given key, or null.
        /// </summary>
        public IModule GetModule(string moduleKey)
        {
            return GetModules().FirstOrDefault(m => m.ModuleKey == moduleKey);
        }

        /// <summary>
        /// Drops the cached catalogue, so the next read loads it again (e.g. through a new proxy).
        /// </summary>
        public static void ResetModuleCache()
        {
            MvcApplication.Cache.Remove(CatalogueCacheKey);
        }

        /// <summary>
        /// Makes the proxy of the global settings the process default for web requests; without a
        /// proxy set there the system's proxy is used.
        /// </summary>
        public static void SetDefaultProxy(AppSettings appSettings)
        {
            WebRequest.DefaultWebProxy = appSettings.GetWebProxy() ?? WebRequest.GetSystemWebProxy();
        }

        private static List<IOnlineModuleInformation> GetModuleCatalogue()
        {
            if (MvcApplication.Cache.Contains(CatalogueCacheKey))
            {
                return (List<IOnlineModuleInformation>)MvcApplication.Cache.Get(CatalogueCacheKey);
            }

            var appSettings = IoC.Kernel.Get<AppSettings>();
            var catalogue = new List<IOnlineModuleInformation>();
            // Entries of the custom catalogue replace those of the standard one with the same key.
            foreach (var url in new[] { AppSettings.ModuleConfigUrl, appSettings.CustomModuleConfigUrl }.Where(u => !string.IsNullOrEmpty(u)))
            {
                foreach (var module in LoadModuleConfig(url))
                {
                    catalogue.RemoveAll(m => m.Key == module.Key);
                    catalogue.Add(module);
                }
            }

            MvcApplication.Cache.Insert(CatalogueCacheKey, catalogue, PrilaVia.Utils.TimeHelper.Now().AddMinutes(appSettings.ModuleCacheTime), PrilaVia.Utils.Cache.NoSlidingExpiration);
            return catalogue;
        }

        /// <summary>
        /// Reads one catalogue (a TpModuleConfig XML document); one that cannot be read is logged
        /// and gives no modules.
        /// </summary>
        private static IEnumerable<IOnlineModuleInformation> LoadModuleConfig(string url)
        {
            try
            {
                using (var reader = XmlReader.Create(url))
                {
                    var config = (ITpModuleConfig)new XmlSerializer(typeof(TpModuleConfig)).Deserialize(reader);
                    return config.ModuleSections?.ToList() ?? new List<IOnlineModuleInformation>();
                }
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogError(typeof(ModuleHelper), $"Module catalogue {url}: {ex.Message}");
                return new List<IOnlineModuleInformation>();
            }
        }
    }
}
