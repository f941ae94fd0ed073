// Stand-in for the product's core server (not in these files): finds the modules' technical
// information (ITechModuleInformation exports) in the module folders with the Managed
// Extensibility Framework, as the app server's ModuleUpdateProvider does for its UI modules.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.Composition.Hosting;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using PrilaVia.Utils.IoC;
    using TellaLin.Interfaces.ModuleProvider;
    using TellaLin.Module.Infrastructure.Configuration;

    public class TechModuleProvider : ITechModuleProvider
    {
        [ImportMany]
        private ITechModuleInformation[] moduleInformations = null;

        public List<ITechModuleInformation> GetInstalledModules()
        {
            // One module a key: a folder scanned again under another name finds the same exports.
            return moduleInformations?.GroupBy(m => m.ModuleKey).Select(g => g.First()).ToList() ?? new List<ITechModuleInformation>();
        }

        public void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null)
        {
            excludedAssemblies = excludedAssemblies ?? new string[0];
            try
            {
                var catalog = new AggregateCatalog();
                foreach (var moduleFolder in moduleFolders.Distinct().Where(Directory.Exists))
                {
                    foreach (var file in new DirectoryInfo(moduleFolder).GetFiles("*.dll").Where(f => !excludedAssemblies.Contains(f.Name)))
                    {
                        try
                        {
                            var assemblyCatalog = new AssemblyCatalog(Assembly.LoadFile(file.FullName));
                            if (assemblyCatalog.Parts.Any())
                            {
                                catalog.Catalogs.Add(assemblyCatalog);
                            }
                        }
                        catch (ReflectionTypeLoadException rex)
                        {
                            IoC.TechLogService.LogException(GetType(), rex);
                        }
                        catch (BadImageFormatException bex)
                        {
                            IoC.TechLogService.LogWarning(GetType(), bex.Message);
                        }
                    }
                }

                var batch = new CompositionBatch();
                batch.AddPart(this);
                new CompositionContainer(catalog).Compose(batch);
            }
            catch (Exception exception)
            {
                IoC.TechLogService.LogException(GetType(), exception);
            }
        }
    }
}
