/*
 * Runs on the base timer's schedule to find module updates for the first mandant. When the update
 * behaviour is automatic and today is the update day, it downloads, uninstalls and reinstalls each
 * changed module, then applies any pending database update. DoWork holds the lock shared with the
 * other update timers and opens one module service client, which it uses to fetch the updates. It
 * records each handled online version in UpdateSettings and reuses the same client for the
 * database check, with an optional backup first. The private helpers return a bool with an error
 * message, or throw; DoWork turns either kind of failure into an exception, which its catch logs
 * and mails to the update addresses.
 */
using PrilaVia.Utils.IoC;
using Ninject;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using TellaLin.Business.Config;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update.Services
{
    public class ModuleUpdateInstallTimer : ModuleUpdateTimer
    {
        /// <summary>
        /// Applied to the open, close, send, receive and operation timeouts of every module service
        /// client, so a single call such as a database update may run up to 30 minutes before WCF
        /// aborts it.
        /// </summary>
        private static readonly TimeSpan ModuleServiceTimeout = TimeSpan.FromMinutes(30);

        /// <summary>
        /// The first due time comes from UpdateSettings.DueModuleUpdateTime and the repeat interval
        /// from UpdateSettings.Period; the constructor only forwards its arguments.
        /// </summary>
        public ModuleUpdateInstallTimer(
            AppSettings appSettings,
            UpdateSettings updateSettings,
            MailingServiceRegistry mailingSettings,
            Func<bool> serviceHostStarted,
            IMandantenConfigHandler mandantenConfigHandler)
            : base(
                  appSettings,
                  updateSettings,
                  mailingSettings,
                  mandantenConfigHandler,
                  updateSettings.DueModuleUpdateTime,
                  updateSettings.Period,
                  serviceHostStarted)
        {
        }

        protected override void DoWork(object state)
        {
            // A tick that arrives before the service host reports started is dropped, not queued;
            // the next period tries again.
            if (!ServiceHostStarted)
            {
                return;
            }

            // The lock object is static in the base class, so this run never overlaps with itself
            // or with another update timer's run; a later tick waits here until the current one
            // finishes.
            lock (InProgressLock)
            {
                try
                {
                    // Only the first mandant configuration is used for the module service; with
                    // none configured the tick does nothing and no mail is sent.
                    var config = MandantenConfigHandler.GetAllMandantenConfigs().FirstOrDefault();
                    if (config == null)
                    {
                        return;
                    }

                    IoC.TechLogService.LogMethodInvocation(GetType(), "DoModuleUpdateInstallTimer");

                    var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                    // The whole update sequence runs against the client created below; every step
                    // after the module loop reuses that same client.
                    TellaLinInstance.ExecuteWithCleanup(CreateModuleService(instance), moduleService =>
                    {
                        var request = new TpModuleService.GetModuleUpdatesRequest(AppSettings.GetCultureInfo().Name);
                        string errorMsg;

                        // SecuredApiCall yields the response or null, with the reason in errorMsg;
                        // a null response is treated as failure, and a response with a null or
                        // empty list as nothing to do.
                        var response =
                            StaticServiceCallHelper.SecuredApiCall(() => moduleService.GetModuleUpdates(request),
                                out errorMsg);
                        var moduleList = response?.GetModuleUpdatesResult;
                        var success = response != null;
                        if (success && moduleList != null && moduleList.Any())
                        {
                            using (new CultureContext(AppSettings.GetCultureInfo()))
                            {
                                foreach (var module in moduleList)
                                {
                                    // A module is skipped when the version last recorded for its
                                    // key equals the online version: recorded 2.1 and online 2.1
                                    // is skipped, while recorded 2.0 and online 2.1 goes on to the
                                    // behaviour switch.
                                    var installedVersion = UpdateSettings.GetLastCheckedVersion(module.Key);
                                    if (installedVersion == module.OnlineVersion)
                                    {
                                        continue;
                                    }

                                    switch (UpdateSettings.UpdateBehaviour)
                                    {
                                        case UpdateBehaviour.Automatic:
                                        {
                                            // Outside the configured update day the whole run ends
                                            // here, so remaining modules, the database check and
                                            // the InstallServer reset are all skipped until a tick
                                            // on that day.
                                            if (UpdateSettings.UpdateDay != DateTime.Today)
                                            {
                                                // modules found, installation requested but it's not the time to install
                                                IoC.TechLogService.LogMethodInvocation(GetType(), $"No Install today. Next install at {UpdateSettings.UpdateDay}");
                                                return;
                                            }
                                            IoC.TechLogService.LogInformation(GetType(), "Install Module " + module.Key + " : " + module.Version + " -> " + module.OnlineVersion);
                                            // The three steps short-circuit in this order, so a
                                            // failed download leaves the installed module
                                            // untouched and a failed uninstall skips the install;
                                            // errorMsg then holds the message of the step that
                                            // failed.
                                            success = DownloadModuleUpdate(module, out errorMsg)
                                                && UninstallModule(module, out errorMsg)
                                                && InstallModule(module, out errorMsg);
                                            if (!success)
                                            {
                                                // Leaving the switch with success false reaches the
                                                // throw below, which stops the loop.
                                                break;
                                            }

                                            // Waits one minute after installing before the
                                            // notification mail is sent; the lock stays held
                                            // during the wait.
                                            Thread.Sleep(TimeSpan.FromMinutes(1));
                                            // A failed notification mail counts as a failed
                                            // module, so its version is not recorded and the run
                                            // aborts.
                                            success = SendModuleInstallUpdate(module, out errorMsg);
                                            break;
                                        }

                                        // Silent and Notify install nothing, but success is still
                                        // true, so the online version is recorded below and later
                                        // ticks skip the module at the version check above.
                                        case UpdateBehaviour.Silent:
                                        case UpdateBehaviour.Notify:
                                            break;
                                        default:
                                            // An UpdateBehaviour value not listed here aborts the
                                            // run through the outer catch.
                                            throw new ArgumentOutOfRangeException();
                                    }

                                    if (success)
                                    {
                                        // Recording the online version is what marks the module as
                                        // handled for the version check above.
                                        UpdateSettings.SetLastCheckedVersion(module.Key, module.OnlineVersion);
                                    }
                                    else
                                    {
                                        // A failing module stops the loop, so modules after it are
                                        // not processed and the database step is not reached.
                                        throw new Exception(errorMsg);
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(errorMsg))
                        {
                            // Reached when the response is null or has no modules; only a
                            // non-empty error message aborts, otherwise the database check still
                            // runs.
                            throw new Exception(errorMsg);
                        }

                        // no update for module found, check if database update of TellaLinCore is available
                        if (IsUpdateAvailable(moduleService, config))
                        {
                            // The backup runs before the update and throws on failure, so a failed
                            // backup prevents the database update.
                            if (UpdateSettings.ForceDatabaseBackup)
                            {
                                BackupTellaLinDatabase(moduleService, config);
                            }

                            // A mail goes out only when the server reports that updates actually
                            // ran; a failed mail aborts with its message after the database update
                            // has already happened.
                            if (UpdateTellaLinDatabase(moduleService, config) &&
                                !SendModuleDatabaseUpdate(out errorMsg))
                            {
                                throw new Exception(errorMsg);
                            }
                        }

                        // Reached only when nothing above returned early or threw.
                        if (UpdateSettings.Action == "InstallServer")
                        {
                            // reset installer action to prevent this from happening again
                            UpdateSettings.Action = string.Empty;
                        }
                    });
                }
                catch (Exception ex)
                {
                    // Every failure from the steps above, whether a returned error or a thrown
                    // fault, ends here: it is logged and passed to SendUpdateError, and the lock
                    // is then released.
                    IoC.TechLogService.LogException(GetType(), ex);
                    SendUpdateError(ex.Message);
                }
            }
        }

        private static TpModuleService.ModuleServiceClient CreateModuleService(TellaLinInstance instance)
        {
            var moduleService = new TpModuleService.ModuleServiceClient(
                instance.IsSecureConnection
                    ? TpModuleService.ModuleServiceClient.EndpointConfiguration.WSHttpBinding_IModuleService1
                    : TpModuleService.ModuleServiceClient.EndpointConfiguration.WSHttpBinding_IModuleService,
                $"{instance.BaseUrlAsString}/Api/TpModules.svc");

            moduleService.Endpoint.Binding.OpenTimeout = ModuleServiceTimeout;
            moduleService.Endpoint.Binding.CloseTimeout = ModuleServiceTimeout;
            moduleService.Endpoint.Binding.SendTimeout = ModuleServiceTimeout;
            moduleService.Endpoint.Binding.ReceiveTimeout = ModuleServiceTimeout;
            // The operation timeout belongs to the channel rather than the binding, so it is set
            // separately.
            moduleService.InnerChannel.OperationTimeout = ModuleServiceTimeout;

            return moduleService;
        }

        /// <summary>
        /// Mails the update addresses that a module was installed, with its old version, new online
        /// version and information link. Returns true without sending when the module has no
        /// download URL, no customer token is configured or no address is found; returns false only
        /// when the mail call fails or reports a fault.
        /// </summary>
        private bool SendModuleInstallUpdate(TpModuleService.TellaLinModule module, out string errorMsg)
        {
            errorMsg = string.Empty;
            // no message if module has no download -> its considered as a standard service, not as an add on
            if (string.IsNullOrEmpty(module.DownloadUrl))
            {
                return true;
            }

            var success = true;
            var subject = string.Format(Resources.UpdateCheck.ModuleInstalled, module.Name);
            var body = string.Format(Resources.UpdateCheck.ModuleInstalledBody, module.Name, module.Version, module.OnlineVersion,
                module.InformationUri);

            var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
            var customerToken = config?.CustomerToken;
            var userMails = GetUpdateMailAdresses();
            if (!string.IsNullOrEmpty(customerToken) && userMails.Any())
            {
                var request = new TpMailingService.SendMailRequest(
                    CreateTechnicalUser(customerToken),
                    subject,
                    body,
                    new List<UserMailAddressDto>(),
                    userMails);

                var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                // An out parameter cannot be captured by a lambda, so the call's message goes
                // through this local and is copied to errorMsg afterwards.
                var callErrorMsg = string.Empty;
                var response =
                    TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
                        mailingService =>
                            StaticServiceCallHelper.SecuredApiCall(
                                () => mailingService.SendMail(request), out callErrorMsg));
                errorMsg = callErrorMsg;

                // EvaluateFault receives the response's fault and whether a response came back,
                // and may rewrite errorMsg; a false result marks the send as failed.
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Follows the same sending path as the install mail, with the fixed database-update
        /// subject and body; there is no download-URL check, so it sends whenever a token and
        /// addresses exist.
        /// </summary>
        private bool SendModuleDatabaseUpdate(out string errorMsg)
        {
            var success = true;
            errorMsg = string.Empty;
            var subject = Resources.UpdateCheck.ModuleDatabase;
            var body = Resources.UpdateCheck.ModuleDatabaseBody;

            var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
            var customerToken = config?.CustomerToken;
            var userMails = GetUpdateMailAdresses();
            if (!string.IsNullOrEmpty(customerToken) && userMails.Any())
            {
                var request = new TpMailingService.SendMailRequest(
                    CreateTechnicalUser(customerToken),
                    subject,
                    body,
                    new List<UserMailAddressDto>(),
                    userMails);

                var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                var callErrorMsg = string.Empty;
                var response =
                    TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
                        mailingService =>
                            StaticServiceCallHelper.SecuredApiCall(
                                () => mailingService.SendMail(request), out callErrorMsg));
                errorMsg = callErrorMsg;

                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                {
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Uninstalls by the module's product code and waits up to MaxInstallationTime; unlike
        /// download and install, there is no early return for modules without a download URL.
        /// </summary>
        private bool UninstallModule(TpModuleService.TellaLinModule module, out string errorMsg)
        {
            var success = true;
            try
            {
                errorMsg = string.Empty;
                var installer = new InstallationService(IoC.TechLogService);
                // Wait returning false means the uninstall had not finished within
                // MaxInstallationTime; this is reported as a timeout naming the limit in minutes.
                if (!installer.StartUninstall(module.ProductCode).Wait(UpdateSettings.MaxInstallationTime))
                {
                    throw new ApplicationException(string.Format(Resources.UpdateCheck.UninstallTimedOut, module.Name,
                        UpdateSettings.MaxInstallationTime.TotalMinutes));
                }
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps the exception raised inside the waited task, so the
                // message is the innermost error rather than the wrapper's.
                errorMsg = ex.GetBaseException().Message;
                success = false;
            }

            return success;
        }

        private bool InstallModule(TpModuleService.TellaLinModule module, out string errorMsg)
        {
            errorMsg = string.Empty;
            // no installation if module has no download -> its considered as a standard service, not as an add on
            if (string.IsNullOrEmpty(module.DownloadUrl))
            {
                return true;
            }

            var success = true;
            try
            {
                // The local path is derived as in DownloadModuleUpdate, so .../files/Module.msi
                // becomes DownloadFolder\Module.msi and this installs the file downloaded just
                // before.
                var fileName = Path.GetFileName(module.DownloadUrl);
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new Exception("The installation file name is null or empty");
                }

                var localFile = Path.Combine(AppSettings.DownloadFolder, fileName);

                var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
                if (config == null)
                {
                    throw new MandantNotFoundException(string.Empty);
                }

                // ClientDownloadUrl, when set, replaces the mandant base URL as the value for
                // @SERVER_URL@.
                var downloadUrl = string.IsNullOrEmpty(AppSettings.ClientDownloadUrl)
                    ? config.ApplicationBaseUrl
                    : AppSettings.ClientDownloadUrl;

                // example for SetupParameter = @MODULE_PATH@\\Setup\\Environment.ConfigurationSettings.xml,@CLIENTS_PATH@\\Setup\\Environment.ConfigurationSettings.xml,@LOG_PATH@=C:\\ProgramData\\Logs\\TellaLinTimeClockModuleInstallation.log
                var setupParameter = module.SetupParameter;
                // module path is set during first installing (UpdateTool->Settings)
                setupParameter = setupParameter.Replace("@MODULE_PATH@", AppSettings.ModuleFolder);
                // @CLIENTS_PATH@ is a Clients folder beside the module folder: a ModuleFolder of
                // C:\App\Modules gives C:\App\Clients.
                setupParameter = setupParameter.Replace("@CLIENTS_PATH@",
                    Path.Combine(Directory.GetParent(AppSettings.ModuleFolder).FullName, "Clients"));
                setupParameter = setupParameter.Replace("@SERVER_URL@",
                    downloadUrl.TrimEnd('/', ' '));
                setupParameter = setupParameter.Replace("@LOG_PATH@", AppSettings.LogsFolder);

                var installer = new InstallationService(IoC.TechLogService);
                // Runs the downloaded setup with the expanded parameters, waiting up to
                // MaxInstallationTime as the uninstall does.
                if (!installer.StartInstall(localFile, setupParameter).Wait(UpdateSettings.MaxInstallationTime))
                {
                    throw new ApplicationException(string.Format(Resources.UpdateCheck.InstallTimedOut,
                        module.Name,
                        UpdateSettings.MaxInstallationTime.TotalMinutes));
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.GetBaseException().Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Asks the server, as a technical user built from the mandant's customer token, whether a
        /// database update is pending; a missing response or a fault throws FaultException instead
        /// of returning false.
        /// </summary>
        private bool IsUpdateAvailable(TpModuleService.IModuleService moduleService,
            IMandantenConfiguration config)
        {
            var techUser = CreateTechnicalUser(config.CustomerToken);
            var updateRequest = new TpModuleService.IsDatabaseUpdateAvailableRequest(techUser, null);
            string errorMsg;
            var response =
                StaticServiceCallHelper.SecuredApiCall(() => moduleService.IsDatabaseUpdateAvailable(updateRequest),
                    out errorMsg);

            if (StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
            {
                return response.IsDatabaseUpdateAvailableResult;
            }

            throw new FaultException(errorMsg);
        }

        /// <summary>
        /// Requests the database update and returns whether the server reports that updates
        /// actually ran; here the result field itself is evaluated as the fault, and failure
        /// throws.
        /// </summary>
        private bool UpdateTellaLinDatabase(TpModuleService.IModuleService moduleService,
            IMandantenConfiguration config)
        {
            var techUser = CreateTechnicalUser(config.CustomerToken);
            var updateRequest = new TpModuleService.UpdateDatabaseRequest(techUser, null);
            string errorMsg;
            var response =
                StaticServiceCallHelper.SecuredApiCall(() => moduleService.UpdateDatabase(updateRequest), out errorMsg);

            if (StaticServiceCallHelper.EvaluateFault(response?.UpdateDatabaseResult, response != null, ref errorMsg))
            {
                return response.didRunUpdates;
            }

            throw new FaultException(errorMsg);
        }

        /// <summary>
        /// Requests a database backup and throws on failure; the technical user is built from the
        /// customer token held by TpUpdateProviderServiceLocator.
        /// </summary>
        private void BackupTellaLinDatabase(TpModuleService.IModuleService moduleService,
            IMandantenConfiguration config)
        {
            var customerToken = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().CustomerToken;
            var techUser = CreateTechnicalUser(customerToken);
            var backupRequest = new TpModuleService.BackupDatabaseRequest(techUser, null);
            string errorMsg;
            var response =
                StaticServiceCallHelper.SecuredApiCall(() => moduleService.BackupDatabase(backupRequest), out errorMsg);

            if (!StaticServiceCallHelper.EvaluateFault(response?.BackupDatabaseResult, response != null, ref errorMsg))
            {
                throw new FaultException(errorMsg);
            }
        }
    }
}
