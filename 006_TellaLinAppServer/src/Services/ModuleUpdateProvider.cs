/*
 * Finds module descriptions at run time with MEF. It loads every DLL in the given folders,
 * collects those that export parts, and composes this instance so that the ImportMany field
 * receives every exported IModuleInformation. GetInstalledModules reads that field, so it returns
 * an empty list until a scan has composed. Loading and composition errors are logged, not thrown.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Services
{
  /// <summary>
  /// Ermittelt zur Laufzeit verfügbare Module mit der Hilfe von Managed Extensibility Framework (MEF).
  /// Mehr unter http://msdn.microsoft.com/de-de/library/dd460403.aspx.
  /// </summary>
  public class ModuleUpdateProvider : IModuleUpdateProvider
  {
    /// <summary>
    /// Null until the first successful composition; MEF fills it through the ImportMany attribute.
    /// </summary>
    [ImportMany]
    private IModuleInformation[] moduleInformations = null;

    public List<IModuleInformation> GetInstalledModules()
    {
      // Returns a new list, so callers can change it without touching the imported array.
      var modules = new List<IModuleInformation>();
      if (moduleInformations != null)
      {
        modules.AddRange(moduleInformations);
      }

      return modules;
    }

    public void UpdateModuleCatalogue(string[] moduleFolders, string[] excludedAssemblies = null)
    {
      // Null exclusions become an empty array, so every file is then considered.
      excludedAssemblies = excludedAssemblies ?? new string[0];

      using (new ProfileRegion("WebModuleProvider.UpdateModuleCatalogue"))
      {
        try
        {
          var catalog = new AggregateCatalog();

          // Duplicate folder paths that are exactly equal are scanned only once.
          foreach (var moduleFolder in moduleFolders.Distinct())
          {
            IoC.TechLogService.LogInformation(GetType(), "Scan folder ", moduleFolder);

            // A missing folder is logged and skipped, and the other folders are still scanned.
            if (!Directory.Exists(moduleFolder))
            {
              IoC.TechLogService.LogError(GetType(), string.Format("The directory {0} does not exists", moduleFolder));
              continue;
            }

            var folder = new DirectoryInfo(moduleFolder);
            if (!folder.Exists)
            {
              throw new Exception($"Folder not exists: {folder.FullName}");
            }

            // Each DLL whose exact file name appears in the exclusions is skipped. For example,
            // "ninject.dll" does not match "Ninject.dll".
            foreach (var assemblyFile in folder.GetFileSystemInfos("*.dll"))
            {
              // do not import these assemblies
              if (excludedAssemblies.Contains(assemblyFile.Name))
              {
                continue;
              }

              try
              {
                var assemblyToLoad = Assembly.LoadFile(assemblyFile.FullName);
                var assemblyCatalog = new AssemblyCatalog(assemblyToLoad);
                // ToArray forces part discovery here, so type-load errors are caught for this file
                // alone. Only assemblies that export at least one part join the catalog.
                var parts = assemblyCatalog.Parts.ToArray();

                if (parts.Any())
                {
                  catalog.Catalogs.Add(assemblyCatalog);
                }
              }
              catch (ReflectionTypeLoadException rex)
              {
                // The file is skipped after each loader message is logged, and the scan goes on
                // with the next file.
                IoC.TechLogService.LogException(GetType(), rex);
                foreach (var exception in rex.LoaderExceptions)
                {
                  IoC.TechLogService.LogError(GetType(), exception.Message);
                }
              }
              catch (BadImageFormatException bex)
              {
                // A file that is not a managed assembly is only a warning.
                IoC.TechLogService.LogWarning(GetType(), bex.Message);
              }
              catch (Exception exception)
              {
                IoC.TechLogService.LogException(GetType(), exception);
              }
            }
          }

          // Composing a batch that holds this instance fills its imports from all collected
          // catalogs.
          var container = new CompositionContainer(catalog);
          var batch = new CompositionBatch();
          batch.AddPart(this);

          container.Compose(batch);
        }
        catch (CompositionException compositionException)
        {
          // Logs the exception and its inner exception. For each error it then logs the
          // description and follows Origin up the chain of elements that led to it.
          IoC.TechLogService.LogException(GetType(), compositionException);
          if (compositionException.InnerException != null)
          {
            IoC.TechLogService.LogException(GetType(), compositionException.InnerException);
          }

          foreach (CompositionError error in compositionException.Errors)
          {
            IoC.TechLogService.LogError(GetType(), "CompositionError-Desc: ", error.Description);
            var element = error.Element;
            while (element != null)
            {
              IoC.TechLogService.LogError(GetType(), "CompositionError-Element: ", element.DisplayName);
              element = element.Origin;
            }
          }
        }
        catch (ReflectionTypeLoadException rex)
        {
          IoC.TechLogService.LogException(GetType(), rex);
          foreach (Exception exception in rex.LoaderExceptions)
          {
            IoC.TechLogService.LogError(GetType(), exception.Message);
          }
        }
        catch (Exception exception)
        {
          IoC.TechLogService.LogException(GetType(), exception);
        }
      }
    }
  }
}
