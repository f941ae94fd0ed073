/*
 * Installs a server update on the day stored in UpdateSettings.UpdateDay. On each tick, while
 * holding InProgressLock, it asks the application server of the first Mandant config for update
 * information. When the behaviour is DownloadAndPrepare and the online version keeps the installed
 * major version, it downloads the package, starts the installer silently, and mails the update
 * addresses that the server was installed. Major upgrades and the other behaviours only record the
 * online version under ApplicationServer, the key ServerUpdateCheckTimer also compares, so both
 * timers skip that version afterwards. Errors are logged and passed to SendUpdateError.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Business.Config;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Update.Resources;
using TellaLin.Wcf.Api;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update.Services
{
    public class ServerUpdateInstallTimer : ModuleUpdateTimer
    {
        /// <summary>
        /// Starts at DueServerUpdateTime and repeats every Period.
        /// </summary>
        public ServerUpdateInstallTimer(AppSettings appSettings, UpdateSettings updateSettings, MailingServiceRegistry mailingSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler)
            : base(appSettings, updateSettings, mailingSettings, mandantenConfigHandler, updateSettings.DueServerUpdateTime, updateSettings.Period, serviceHostStarted) { }

        #region Overrides of ModuleUpdateTimer

        protected override void DoWork(object state)
        {
            if (!ServiceHostStarted)
                return;
            
            // Holding InProgressLock makes a tick wait while another holder of the lock is
            // working, so overlapping ticks never run the download and install at the same time.
            lock (InProgressLock)
            {
                try
                {
                    var config = MandantenConfigHandler.GetAllMandantenConfigs().FirstOrDefault();

                    if (config == null)
                        return;

                    IoC.TechLogService.LogMethodInvocation(GetType(), "DoServerUpdateInstallTimer");
                    
                    // Everything down to the completion mail runs inside this callback on the
                    // module service client; failures inside it are thrown as exceptions.
                    TellaLinInstance.ExecuteWithCleanup(new TellaLinInstance(new Uri(config.ApplicationBaseUrl)).CreateModuleService(), moduleService =>
                    {
                        var getServerUpdateRequest = new TpModuleService.GetServerUpdateRequest(AppSettings.GetCultureInfo().Name);
                        var errorMsg = string.Empty;
                        // SecuredApiCall reports a failed call through errorMsg, and that message
                        // is thrown only if no update information came back.
                        var resp = StaticServiceCallHelper.SecuredApiCall(() => moduleService.GetServerUpdate(getServerUpdateRequest), out errorMsg);
                        var serverUpdate = resp?.GetServerUpdateResult;

                        if (resp != null && serverUpdate != null)
                        {
                            using (new CultureContext(AppSettings.GetCultureInfo()))
                            {
                                //Only check if the server version was not checked already
                                if (UpdateSettings.GetLastCheckedVersion("ApplicationServer") == serverUpdate.OnlineVersion)
                                    return;

                                switch (UpdateSettings.UpdateBehaviour)
                                {
                                    case UpdateBehaviour.DownloadAndPrepare:
                                        // A major change, for example 9.x to 10.x, is never
                                        // installed automatically; recording its version makes
                                        // both timers skip it from now on.
                                        if (GetMajorVersion(serverUpdate.Version) != GetMajorVersion(serverUpdate.OnlineVersion))
                                        {
                                            //Set last checked server version
                                            UpdateSettings.SetLastCheckedVersion("ApplicationServer", serverUpdate.OnlineVersion);
                                            break;
                                        }

                                        // Same-major updates wait for the scheduled day. On any
                                        // other day the tick returns without recording the
                                        // version, so it is retried on the next period.
                                        if (UpdateSettings.UpdateDay != DateTime.Today)
                                        {
                                            IoC.TechLogService.LogMethodInvocation(GetType(), $"No Install today. Next install at {UpdateSettings.UpdateDay}");
                                            return;
                                        }

                                        IoC.TechLogService.LogInformation(GetType(), "Install Server Update: " + serverUpdate.Version + " -> " + serverUpdate.OnlineVersion);

                                        // DownloadServerUpdate must succeed before InstallServer
                                        // runs, because InstallServer expects the package file in
                                        // AppSettings.DownloadFolder.
                                        if (DownloadServerUpdate(serverUpdate, out errorMsg))
                                        {
                                            var installed = InstallServer(serverUpdate, out errorMsg);
                                            // Action is set to InstallServer as soon as the
                                            // installer has been attempted, whether or not it
                                            // actually started.
                                            UpdateSettings.Action = nameof(InstallServer);
                                            if (installed)
                                            {
                                                // The result of the completion mail is ignored, so a
                                                // failed mail does not turn the install into an
                                                // error.
                                                SendServerInstallUpdate(serverUpdate,out errorMsg);
                                            }
                                            else
                                                throw new Exception(errorMsg);
                                        }
                                        else
                                            throw new Exception(errorMsg);
                                        break;
                                    // These behaviours install nothing; recording the version only
                                    // marks it as seen.
                                    case UpdateBehaviour.CheckForUpdate:
                                    case UpdateBehaviour.DownloadUpdate:
                                        //Set last checked server version
                                        UpdateSettings.SetLastCheckedVersion("ApplicationServer", serverUpdate.OnlineVersion);
                                        break;
                                    // An unknown behaviour raises an exception that the catch
                                    // block logs and reports.
                                    default: throw new ArgumentOutOfRangeException();
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(errorMsg))
                            throw new Exception(errorMsg);
                    });
                }
                catch (Exception ex)
                {
                    IoC.TechLogService.LogException(GetType(), ex);
                    SendUpdateError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Mails the update addresses that the server was installed. Like the availability mail, it
        /// returns false only when the mail call faulted, and true when there is no customer token
        /// or no address to send to.
        /// </summary>
        private bool SendServerInstallUpdate(TpModuleService.TellaLinServer serverUpdate, out string errorMsg)
        {
            var result = true;
            errorMsg = string.Empty;

            var subject = UpdateCheck.ServerInstalled;
            // Placeholders 0 to 2 receive the previous version, the new online version and the
            // information URI.
            var body = string.Format(UpdateCheck.ServerInstalledBody, serverUpdate.Version, serverUpdate.OnlineVersion, serverUpdate.InformationUri);

            var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
            var customerToken = (config)?.CustomerToken;

            var mailAdresses = GetUpdateMailAdresses();

            //Send emails only if there's a user list
            if (!string.IsNullOrEmpty(customerToken) && mailAdresses.Any())
            {
                var tellaLinInstance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));
                var user = CreateTechnicalUser(customerToken);

                var errorMsg2 = string.Empty;
                // errorMsg2 exists because a lambda cannot capture an out parameter; its value is
                // copied to errorMsg afterwards.
                var mailResponse = TellaLinInstance.ExecuteWithCleanup(tellaLinInstance.CreateMailingService(), mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(new TpMailingService.SendMailRequest(
                    user,
                    subject,
                    body,
                    new List<UserMailAddressDto>(),
                    mailAdresses)),
                    out errorMsg2));
                errorMsg = errorMsg2;

                if (!StaticServiceCallHelper.EvaluateFault(mailResponse?.fault, mailResponse != null, ref errorMsg))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the number before the first dot, for example 3 for 3.7.0. A non-numeric first
        /// part makes int.Parse throw, and DoWork's catch handles that.
        /// </summary>
        private int GetMajorVersion(string version)
        {
            var versionParts = version.Split('.');

            if (versionParts.Length < 1)
                return 0;

            return int.Parse(versionParts[0]); 
        }

        /// <summary>
        /// Launches the downloaded installer and reports failure through errorMsg instead of
        /// throwing.
        /// </summary>
        private bool InstallServer(TpModuleService.TellaLinServer serverUpdate, out string errorMsg)
        {
            errorMsg = string.Empty;


            try
            {
                // The file name is the last path segment of DownloadUri, for example setup.msi
                // from a URI ending in /files/setup.msi; that name is then looked up in
                // AppSettings.DownloadFolder.
                var fileName = Path.GetFileName(serverUpdate.DownloadUri);
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new Exception("The installation file name is null or empty");
                }

                var filePath = Path.Combine(AppSettings.DownloadFolder, fileName);

                if (!File.Exists(filePath))
                {
                    throw new FileNotFoundException("The installation file was not found", filePath);
                }

                using (var process = new Process())
                {
                    // The installer is started directly with the arguments /quiet /qn, not through
                    // the shell, and without a window.
                    process.StartInfo = new ProcessStartInfo(filePath, "/quiet /qn") { UseShellExecute = false, CreateNoWindow = true };
                    if (!process.Start())
                    {
                        throw new Exception("The installation process could not be started.");
                    }
                }
                // Success means only that the process was started. The method does not wait for it
                // to exit, and disposing the Process object leaves the installer running.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file or an empty file name, becomes a false
                // result carrying the exception message.
                errorMsg = ex.Message;
                return false;
            }
        }
        #endregion
    }       
}
