/*
 * Drives module installation, update and removal through a polled state machine based on files.
 * Install, InstallModules and Uninstall write a start marker to a per-module .state file in the
 * cache folder through InstallationServiceClient. The polling actions OnInstallInformation and
 * OnUninstallInformation then read and delete that file, run the next step (download, unload,
 * uninstall or install) and queue progress messages. Messages are kept in a ConcurrentQueue per
 * module in MvcApplication.Cache, and each poll returns one of them as JSON. A static lock lets
 * only one poll at a time do this work.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Download;
using TellaLin.AppServer.Entities;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Install;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.AppServer.Services;
using TellaLin.Enums.Modules;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    public class ModuleController : BaseController
    {
        #region internal fields

        /// <summary>
        /// Static, so one lock is shared by every controller instance and by both polling actions.
        /// A poll that cannot take it answers at once instead of waiting.
        /// </summary>
        private static readonly object lockingObject = new object();
        private readonly ModuleHelper moduleHelper;
        private readonly AppSettings appSettings;

        /// <summary>
        /// Markers written to and read from the .state files. States are matched with Contains, and
        /// "uninstall-success" contains "install-success" while "uninstall-start" contains
        /// "install-start", so the order of the branch tests decides which branch applies. Both
        /// error prefixes are "Error:".
        /// </summary>
        private const string INSTALL_START = "install-start";
        private const string INSTALL_SUCCESS = "install-success";
        private const string INSTALL_ERROR = "Error:";
        private const string DOWNLOAD_SUCCESS = "download-success";
        private const string UNINSTALL_START = "uninstall-start";
        private const string UNINSTALL_SUCCESS = "uninstall-success";
        private const string UNINSTALL_ERROR = "Error:";
        #endregion

        #region ctors

        /// <summary>
        /// The parameterless constructor resolves both dependencies from the IoC kernel.
        /// </summary>
        public ModuleController()
        {
            this.moduleHelper = IoC.Kernel.Get<ModuleHelper>();
            this.appSettings = IoC.Kernel.Get<AppSettings>();
        }

        /// <summary>
        /// Takes dependencies directly. A null argument falls back to the kernel, so a caller can
        /// pass just the one it wants to replace.
        /// </summary>
        internal ModuleController(ModuleHelper moduleHelper, AppSettings appSettings)
        {
            this.moduleHelper = moduleHelper ?? IoC.Kernel.Get<ModuleHelper>();
            this.appSettings = appSettings ?? IoC.Kernel.Get<AppSettings>();
        }
        #endregion

        #region public methods

        [Authorize]
        public ActionResult Index()
        {
            // The out value may be null, in which case the view receives an empty version string.
            var upgradeInfo = MvcApplication.GetUpgradeInfo(out ServerUpdateInfo updateInfo);
            ViewBag.UpgradeInfo = upgradeInfo;
            ViewBag.Version = updateInfo?.Version ?? string.Empty;

            return View();
        }

        public ActionResult Downloads()
        {
            return View();
        }

        [Authorize]
        [HttpPost]
        public ActionResult EvalModules()
        {
            var model = new ModulesModel(moduleHelper.GetModules());
            return PartialView("EvalModules", model);
        }

        [HttpPost]
        public ActionResult EvalDownloads()
        {
            // Offers only modules with UI information whose ModuleType includes the Desktop flag.
            // A module without UI information is excluded before the flag test runs.
            var model = new ModulesModel(moduleHelper.GetModules().Where(m =>
                m.UiModuleInformation != null && m.UiModuleInformation.ModuleType.HasFlag(ModuleType.Desktop)).ToList());
            return PartialView("EvalDownloads", model);
        }

        /// <summary>
        /// Returns the progress queue for a module, creating and caching an empty one on first use.
        /// The cache key is the module key itself, so all requests for the same module share one
        /// queue.
        /// </summary>
        private static ConcurrentQueue<UpdateInformationModel> GetUpdateInfos(string moduleKey)
        {
            if (MvcApplication.Cache.Contains(moduleKey))
            {
                return (ConcurrentQueue<UpdateInformationModel>)MvcApplication.Cache.Get(moduleKey);
            }
            var infos = new ConcurrentQueue<UpdateInformationModel>();
            MvcApplication.Cache.Insert(moduleKey, infos, DateTime.MaxValue, TimeSpan.FromHours(1));
            return infos;
        }

        /// <summary>
        /// Queues one progress message. moreToCome false marks the last message of a run: failure
        /// handlers and finishing branches pass false, and intermediate steps pass true.
        /// </summary>
        public static void AddUpdateInfo(string moduleKey, string information, string classname, bool moreToCome)
        {
            var infos = GetUpdateInfos(moduleKey);
            infos.Enqueue(new UpdateInformationModel
            {
                Class = classname,
                Information = information,
                MoreInformationToCome = moreToCome
            });
        }

        [Authorize]
        public ActionResult DeActivate(string moduleKey)
        {
            // Renders the view; moreToCome is not involved and moduleKey is not read.
            return View();
        }

        [Authorize]
        public ActionResult Install(string moduleKey)
        {
            // For an unknown key the view is rendered without a model.
            var module = moduleHelper.GetModule(moduleKey);
            if (module != null)
            {
                // Session may be null here, in which case the model carries an empty session id.
                var sessionId = HttpContext.Session != null ? HttpContext.Session.SessionID : string.Empty;
                var model = new InstallModel { SessionId = sessionId, ModuleKey = moduleKey, ModuleName = module.ModuleName };
                try
                {
                    // Writing install-start begins the run that OnInstallInformation continues
                    // when it finds this file. A failure is logged and reported through
                    // model.Exception, and the view still renders.
                    var statusFile = Path.Combine(appSettings.CacheFolder, moduleKey + ".state");
                    using (var client = new InstallationServiceClient())
                    {
                        client.WriteStatusFile(statusFile, INSTALL_START);
                    }
                }
                catch (Exception exp)
                {
                    IoC.TechLogService.LogException(GetType(), exp);
                    model.Exception = exp.Message;
                }
                return View(model);
            }
            else
            {
                return View();
            }
        }

        [Authorize]
        public ActionResult InstallModules(string modules)
        {
            // The first key is installed now and the rest are handed to the view as
            // NextModuleKeys. For "a,b,c", module a is installed and [b, c] are passed on.
            var moduleKeys = modules.Split(',').ToList();
            if (!moduleKeys.Any())
            {
                return RedirectToAction("Index");
            }
            var moduleKey = moduleKeys.First();
            moduleKeys.Remove(moduleKey);

            var module = moduleHelper.GetModule(moduleKey);
            var sessionId = HttpContext.Session != null ? HttpContext.Session.SessionID : string.Empty;
            var model = new InstallModel { SessionId = sessionId, ModuleKey = moduleKey, ModuleName = module.ModuleName, NextModuleKeys = moduleKeys };
            try
            {
                var statusFile = Path.Combine(appSettings.CacheFolder, moduleKey + ".state");
                using (var client = new InstallationServiceClient())
                {
                    client.WriteStatusFile(statusFile, INSTALL_START);
                }
            }
            catch (Exception exp)
            {
                IoC.TechLogService.LogException(GetType(), exp);
                model.Exception = exp.Message;
            }
            // Reuses the single-module Install view.
            return View("Install", model);
        }

        [Authorize]
        public ActionResult UpdateAllModules()
        {
            // Modules with an application update are reinstalled through InstallModules as one
            // comma-separated list.
            var moduleKeys = moduleHelper.GetModules().Where(m => m.ModuleState == ModuleState.NeedApplicationUpdate).Select(mi => mi.ModuleKey).ToList();
            if (!moduleKeys.Any())
            {
                return RedirectToAction("Index");
            }

            // For keys [a, b] this redirects with modules="a,b".
            return RedirectToAction("InstallModules", "Module", new { modules = string.Join(",", moduleKeys) });
        }

        /// <summary>
        /// Reports the unload and refreshes the catalogue of whichever provider the module belongs
        /// to, scanning the assembly directory and the module folder together with the system DLL
        /// list. It then disposes the module. A missing module, or one with neither tech nor UI
        /// information, is skipped without a message.
        /// </summary>
        private void UnloadModule(string moduleKey)
        {
            var module = moduleHelper.GetModule(moduleKey);
            if (module == null)
            {
                return;
            }
            if (module.TechModuleInformation == null && module.UiModuleInformation == null)
            {
                return;
            }

            AddUpdateInfo(moduleKey, Resources.Module.UnloadModule, string.Empty, true);

            if (module.TechModuleInformation != null)
            {
                IoC.Kernel.Get<ITechModuleProvider>().UpdateModuleCatalogue(new[] { AppSettings.AssemblyDirectory, appSettings.ModuleFolder },
                    MvcApplication.SystemDlls);
            }
            if (module.UiModuleInformation != null)
            {
                IoC.Kernel.Get<IModuleUpdateProvider>().UpdateModuleCatalogue(new[] { AppSettings.AssemblyDirectory, appSettings.ModuleFolder },
                    MvcApplication.SystemDlls);
            }
            module.Dispose();
        }

        /// <summary>
        /// Starts downloading the module's installer into the download folder, passing the status
        /// file to the download client. Returns true when the module is unknown or the download was
        /// handed off. Returns false when no download URL is set, which makes OnInstallInformation
        /// remove the module instead.
        /// </summary>
        private bool DownloadModule(string moduleKey)
        {
            var module = moduleHelper.GetModule(moduleKey);
            if (module == null)
            {
                return true;
            }

            var statusFile = Path.Combine(appSettings.CacheFolder, module.ModuleKey + ".state");

            if (string.IsNullOrEmpty(module.OnlineModuleInformation.DownloadUrl))
            {
                return false;
            }

            var downloadUrl = module.OnlineModuleInformation.DownloadUrl;
            AddUpdateInfo(moduleKey, string.Format(Resources.Module.DownloadModule, downloadUrl), string.Empty, true);

            var pathToFile = Path.GetFileName(downloadUrl);
            if (string.IsNullOrEmpty(pathToFile))
            {
                throw new Exception("The installation file name is null or empty");
            }
            var filePath = Path.Combine(appSettings.DownloadFolder, pathToFile);
            using (var client = new DownloadServiceClient())
            {
                client.DownloadFile(downloadUrl, filePath, statusFile);
                return true;
            }
        }

        /// <summary>
        /// Builds the installer's parameter string and starts installing the downloaded file
        /// through the installation service, passing the module's status file. A missing module, an
        /// empty URL and any exception each end the run with a final message instead of throwing.
        /// </summary>
        private void InstallModule(string moduleKey)
        {
            try
            {
                var module = moduleHelper.GetModule(moduleKey);
                if (module == null)
                {
                    AddUpdateInfo(moduleKey, Resources.Module.ModuleNotFound, string.Empty, false);
                    return;
                }
                if (string.IsNullOrEmpty(module.OnlineModuleInformation.DownloadUrl))
                {
                    AddUpdateInfo(moduleKey, string.Format(Resources.Module.FinishUninstallation, module.ModuleName), string.Empty, false);
                    return;
                }

                var statusFile = Path.Combine(appSettings.CacheFolder, module.ModuleKey + ".state");
                // Takes the text after the last '/', which for usual URLs matches the name
                // DownloadModule saved the file under. With no '/' at all the index is 0 and the
                // whole URL is used.
                var lastIndexSlash = module.OnlineModuleInformation.DownloadUrl.LastIndexOf('/') + 1;
                var fileName = module.OnlineModuleInformation.DownloadUrl.Substring(lastIndexSlash);

                var downloadUrl = string.IsNullOrEmpty(appSettings.ClientDownloadUrl)
                     ? PathHelper.ToAbsoluteUrl("~") : appSettings.ClientDownloadUrl;
                var parameter = module.OnlineModuleInformation.InstallParameter;
                parameter = parameter.Replace("@MODULE_PATH@", appSettings.ModuleFolder);
                // @CLIENTS_PATH@ is a Clients folder beside the module folder, so D:\App\Modules
                // gives D:\App\Clients.
                parameter = parameter.Replace("@CLIENTS_PATH@", Path.Combine(Directory.GetParent(appSettings.ModuleFolder).FullName, "Clients"));
                parameter = parameter.Replace("@SERVER_URL@", downloadUrl.TrimEnd(new[] { '/', ' ' }));
                parameter = parameter.Replace("@LOG_PATH@", appSettings.LogsFolder);

                AddUpdateInfo(moduleKey, string.Format(Resources.Module.InstallModule, module.ModuleName), string.Empty, true);

                using (var client = new InstallationServiceClient())
                {
                    client.Install(Path.Combine(appSettings.DownloadFolder, fileName), parameter, statusFile);
                }
            }
            catch (Exception exp)
            {
                IoC.TechLogService.LogException(GetType(), exp);
                AddUpdateInfo(moduleKey, exp.Message, "error", false);
            }
        }

        [Authorize]
        [HttpPost]
        public ActionResult OnInstallInformation(string moduleKey)
        {
            // Returned when another poll holds the lock; it tells the client to ask again.
            var emptyResult = new UpdateInformationModel { MoreInformationToCome = true, Information = null };

            //Die Methode soll nur einmal zu einem Zeitpunkt ausgeführt werden können. 
            //Da die DownloadMethod auch extrem lange laufen kann, soll damit verhindert werden, 
            //dass evtl. Monitore ctor komplizierten Zuständen führen.
            if (!Monitor.TryEnter(lockingObject))
            {
                return Json(emptyResult, JsonRequestBehavior.AllowGet);
            }

            UpdateInformationModel model;
            try
            {

                // The path is built from moduleKey and checked to stay inside the cache folder.
                // When the check fails, no file is read or deleted and only the queue is served.
                var statusFile = GetStatusFilePath(moduleKey);
                if (statusFile != null && System.IO.File.Exists(statusFile))
                {
                    // The file is deleted right after it is read, so each marker is acted on once.
                    // The steps below then pass this module's status file path to their service
                    // clients.
                    var currentState = System.IO.File.ReadAllText(statusFile);
                    IoC.TechLogService.LogMethodInvocation(GetType(), nameof(OnInstallInformation), new object[] { moduleKey, currentState });
                    using (var client = new InstallationServiceClient())
                    {
                        client.DeleteStatusFile(statusFile);
                    }
                    // The branches follow the install sequence: install-start starts the download,
                    // download-success unloads and uninstalls the old version, uninstall-success
                    // installs, and install-success refreshes the catalogue and finishes.
                    // UNINSTALL_SUCCESS is tested before INSTALL_SUCCESS because
                    // "uninstall-success" also contains "install-success".
                    if (currentState.Contains(INSTALL_START))
                    {
                        try
                        {
                            // With no download URL the module is removed rather than updated, and
                            // the run ends with the finished-uninstallation message.
                            if (!DownloadModule(moduleKey))
                            {
                                UnloadModule(moduleKey);
                                UninstallModule(moduleKey, Resources.Module.DownloadModule);
                                AddUpdateInfo(moduleKey, Resources.Module.FinishUninstallation, string.Empty, false);
                            }
                        }
                        catch (Exception exp)
                        {
                            IoC.TechLogService.LogException(GetType(), exp);
                            AddUpdateInfo(moduleKey, exp.Message, "error", false);
                        }
                    }
                    else if (currentState.Contains(DOWNLOAD_SUCCESS))
                    {
                        UnloadModule(moduleKey);
                        // Labels the progress entry with the InstallModule text, because this
                        // uninstall is one step of an install.
                        UninstallModule(moduleKey, Resources.Module.InstallModule);
                    }
                    else if (currentState.Contains(UNINSTALL_SUCCESS))
                    {
                        InstallModule(moduleKey);
                    }
                    else if (currentState.Contains(INSTALL_SUCCESS))
                    {
                        MvcApplication.UpdateModuleCatalogue();
                        AddUpdateInfo(moduleKey, Resources.Module.FinishInstallation, string.Empty, false);
                    }
                    else if (currentState.StartsWith(INSTALL_ERROR))
                    {
                        // For "Error: disk full" the entry gets the State_Error text as
                        // Information and " disk full" as its Class, and the run ends.
                        AddUpdateInfo(moduleKey, Resources.Module.State_Error, currentState.Replace(INSTALL_ERROR, ""), false);
                    }
                }
                // Returns one message per poll. With nothing queued, the poll waits 500 ms while
                // still holding the lock and returns a placeholder that asks for another poll.
                if (!GetUpdateInfos(moduleKey).TryDequeue(out model) || model == null)
                {
                    System.Threading.Thread.Sleep(500);
                    model = new UpdateInformationModel { MoreInformationToCome = true };
                }
                else
                {
                    IoC.TechLogService.LogInformation(GetType(), model.Information);
                }
            }
            finally
            {
                // Released in finally, so an exception in a step cannot leave every later poll
                // stuck on the busy answer.
                Monitor.Exit(lockingObject);
            }
            return Json(model, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Deinstallation

        [Authorize]
        public ActionResult Uninstall(string moduleKey)
        {
            var module = moduleHelper.GetModule(moduleKey);
            if (module != null)
            {
                var sessionId = HttpContext.Session.SessionID;
                var model = new InstallModel
                {
                    SessionId = sessionId,
                    ModuleKey = moduleKey,
                    ModuleName = module.ModuleName
                };
                try
                {
                    // Writing uninstall-start begins the run that OnUninstallInformation
                    // continues. Failures are logged and reported through model.Exception.
                    var statusFile = Path.Combine(appSettings.CacheFolder, moduleKey + ".state");

                    using (var client = new InstallationServiceClient())
                    {
                        client.WriteStatusFile(statusFile, UNINSTALL_START);
                    }
                }
                catch (Exception exp)
                {
                    IoC.TechLogService.LogException(GetType(), exp);
                    model.Exception = exp.Message;
                }
                return View(model);
            }
            else
            {
                return View();
            }
        }

        /// <summary>
        /// Resolves the cache folder (the current directory when unset) and the .state path to full
        /// paths, and returns the path only if it lies under the cache folder, otherwise null. With
        /// cache C:\cache, key "a" gives C:\cache\a.state, while "..\b" resolves to C:\b.state and
        /// yields null. The appended separator stops C:\cache2 from counting as inside C:\cache.
        /// </summary>
        private string GetStatusFilePath(string moduleKey)
        {
            var cacheFolder = string.IsNullOrEmpty(appSettings.CacheFolder)
                ? Directory.GetCurrentDirectory()
                : Path.GetFullPath(appSettings.CacheFolder);
            var statusFile = Path.GetFullPath(Path.Combine(cacheFolder, moduleKey + ".state"));
            var baseFolder = cacheFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return statusFile.StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase) ? statusFile : null;
        }

        /// <summary>
        /// Reports the step with resourceText, or the default uninstall text, formatted with the
        /// module name. It then asks the installation service to uninstall by the module's product
        /// code, passing its status file. Failures end the run with an error message, and an
        /// unknown module does nothing.
        /// </summary>
        private void UninstallModule(string moduleKey, string resourceText = null)
        {
            try
            {
                var module = moduleHelper.GetModule(moduleKey);
                if (module == null)
                {
                    return;
                }

                var statusFile = Path.Combine(appSettings.CacheFolder, module.ModuleKey + ".state");
                AddUpdateInfo(moduleKey, string.Format(resourceText ?? Resources.Module.UninstallModule, module.ModuleName), string.Empty, true);

                using (var client = new InstallationServiceClient())
                {
                    client.Uninstall(module.OnlineModuleInformation.ProductCode, statusFile);
                }
            }
            catch (Exception exp)
            {
                IoC.TechLogService.LogException(GetType(), exp);
                AddUpdateInfo(moduleKey, exp.Message, "error", false);
            }
        }

        [Authorize]
        [HttpPost]
        public ActionResult OnUninstallInformation(string moduleKey)
        {
            var emptyResult = new UpdateInformationModel { MoreInformationToCome = true, Information = null };

            //Die Methode soll nur einmal zu einem Zeitpunkt ausgeführt werden können. 
            //Da die DownloadMethod auch extrem lange laufen kann, soll damit verhindert werden, 
            //dass evtl. Monitore ctor komplizierten Zuständen führen.
            if (!Monitor.TryEnter(lockingObject))
            {
                return Json(emptyResult, JsonRequestBehavior.AllowGet);
            }

            UpdateInformationModel model;
            try
            {
                // Applies the same containment check and read-then-delete handling as the install
                // poll.
                var statusFile = GetStatusFilePath(moduleKey);
                if (statusFile != null && System.IO.File.Exists(statusFile))
                {
                    var currentState = System.IO.File.ReadAllText(statusFile);
                    using (var client = new InstallationServiceClient())
                    {
                        client.DeleteStatusFile(statusFile);
                    }
                    // The uninstall sequence is shorter: uninstall-start unloads and uninstalls,
                    // uninstall-success finishes, and an "Error:" prefix reports the text after it
                    // as the entry's Class.
                    if (currentState.Contains(UNINSTALL_START))
                    {
                        try
                        {
                            UnloadModule(moduleKey);
                            UninstallModule(moduleKey);
                        }
                        catch (Exception exp)
                        {
                            IoC.TechLogService.LogException(GetType(), exp);
                            AddUpdateInfo(moduleKey, exp.Message, "error", false);
                        }
                    }
                    else if (currentState.Contains(UNINSTALL_SUCCESS))
                    {
                        AddUpdateInfo(moduleKey, Resources.Module.FinishUninstallation, string.Empty, false);
                    }
                    else if (currentState.StartsWith(UNINSTALL_ERROR))
                    {
                        AddUpdateInfo(moduleKey, Resources.Module.State_Error, currentState.Replace(UNINSTALL_ERROR, ""), false);
                    }
                }
                // Serves one message per poll with the same 500 ms wait as the install poll.
                if (!GetUpdateInfos(moduleKey).TryDequeue(out model) || model == null)
                {
                    System.Threading.Thread.Sleep(500);
                    model = new UpdateInformationModel { MoreInformationToCome = true };
                }
                else
                {
                    IoC.TechLogService.LogInformation(GetType(), model.Information);
                }
            }
            finally
            {
                Monitor.Exit(lockingObject);
            }
            return Json(model, JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
