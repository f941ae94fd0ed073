/*
 * Periodically asks the application server of the first Mandant config whether a newer server
 * version exists, and reacts according to the configured UpdateBehaviour. Each version is handled
 * once: UpdateSettings stores the last checked online version under the key ApplicationServer, and
 * ServerUpdateInstallTimer reads the same key. Depending on the behaviour, the timer either mails
 * the update addresses through the mailing service or, for a same-major update under
 * DownloadAndPrepare, downloads the package. Errors are turned into exceptions, logged and passed
 * to SendUpdateError, and the version stays unrecorded so the next period retries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    public class ServerUpdateCheckTimer : ModuleUpdateTimer
    {
        /// <summary>
        /// Runs first at DueTime and then every Period, both taken from UpdateSettings.
        /// </summary>
        public ServerUpdateCheckTimer(AppSettings appSettings, UpdateSettings updateSettings, MailingServiceRegistry mailingSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler)
            : base(appSettings, updateSettings, mailingSettings, mandantenConfigHandler, updateSettings.DueTime, updateSettings.Period, serviceHostStarted) { }

        #region Overrides of ModuleUpdateTimer

        protected override void DoWork(object state)
        {
            if (!ServiceHostStarted)
                return;

            try
            {
                // Only the first config is used to reach the server; with no configs at all, the
                // tick does nothing.
                var config = MandantenConfigHandler.GetAllMandantenConfigs().FirstOrDefault();

                if (config == null)
                    return;

                IoC.TechLogService.LogMethodInvocation(GetType(), "DoServerUpdateCheck");

                var tellaLinInstance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

                var getServerUpdateRequest = new TpModuleService.GetServerUpdateRequest(AppSettings.GetCultureInfo().Name);
                var errorMsg = string.Empty;
                // ExecuteWithCleanup returns the lambda's result. SecuredApiCall reports a failed
                // call through errorMsg, which is raised as an exception only when no usable
                // update came back.
                var resp = TellaLinInstance.ExecuteWithCleanup(tellaLinInstance.CreateModuleService(), moduleService => StaticServiceCallHelper.SecuredApiCall(() => moduleService.GetServerUpdate(getServerUpdateRequest),
                    out errorMsg));
                    
                var serverUpdate = resp?.GetServerUpdateResult;

                if (resp != null && serverUpdate != null)
                {
                    // The UpdateCheck mail texts are read inside this culture scope.
                    using (new CultureContext(AppSettings.GetCultureInfo()))
                    {
                        //Only check if the server version was not checked already
                        if (UpdateSettings.GetLastCheckedVersion("ApplicationServer") == serverUpdate.OnlineVersion)
                            return;

                        // CheckForUpdate and DownloadUpdate both only mail the availability
                        // notice; neither of them downloads anything here.
                        switch (UpdateSettings.UpdateBehaviour)
                        {
                            case UpdateBehaviour.CheckForUpdate:
                                IoC.TechLogService.LogInformation(GetType(), "Inform Server Update : " + serverUpdate.Version + " -> " + serverUpdate.OnlineVersion);
                                if (!SendServerUpdateIsAvailable(serverUpdate, out errorMsg))
                                    throw new Exception(errorMsg);
                                break;
                            case UpdateBehaviour.DownloadUpdate:
                                //Inform the superusers that there is a new update available
                                IoC.TechLogService.LogInformation(GetType(), "Inform Server Update : " + serverUpdate.Version + " -> " + serverUpdate.OnlineVersion);
                                if (!SendServerUpdateIsAvailable(serverUpdate, out errorMsg))
                                    throw new Exception(errorMsg);
                                break;
                            case UpdateBehaviour.DownloadAndPrepare:
                                // A major version change, for example 9.4 to 10.0 (9 versus 10),
                                // is never downloaded automatically; it is only announced by mail.
                                if (GetMajorVersion(serverUpdate.Version) != GetMajorVersion(serverUpdate.OnlineVersion))
                                {
                                    IoC.TechLogService.LogInformation(GetType(), "Inform Server Update : " + serverUpdate.Version + " -> " + serverUpdate.OnlineVersion);
                                    if (!SendServerUpdateIsAvailable(serverUpdate, out errorMsg))
                                        throw new Exception(errorMsg);
                                } 
                                else 
                                {
                                    //Download the server version
                                    IoC.TechLogService.LogInformation(GetType(), "Download Server Update: " + serverUpdate.Version + " -> " + serverUpdate.OnlineVersion);
                                    if (!DownloadServerUpdate(serverUpdate, out errorMsg))
                                        throw new Exception(errorMsg);
                                    // Returning here skips recording the version.
                                    // ServerUpdateInstallTimer stops at an already recorded
                                    // version, so leaving it unrecorded lets that timer pick the
                                    // update up on its install day.
                                    return;
                                }
                                break;

                            default:
                                // An unknown behaviour lands in the catch block, which logs it and
                                // reports it.
                                throw new ArgumentOutOfRangeException();
                        }

                        //Set last checked server version
                        UpdateSettings.SetLastCheckedVersion("ApplicationServer", serverUpdate.OnlineVersion);
                    }
                }
                else if (!string.IsNullOrEmpty(errorMsg))
                    throw new Exception(errorMsg);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                // Every error, including a failed notification mail, is both logged and passed to
                // SendUpdateError.
                SendUpdateError(ex.Message);
            }
        }

        /// <summary>
        /// Sends the update-available mail and returns false only when the mail call faulted. With
        /// no customer token or no update addresses, nothing is sent and the result is true, so
        /// DoWork records the version anyway.
        /// </summary>
        private bool SendServerUpdateIsAvailable(TpModuleService.TellaLinServer serverUpdate, out string errorMsg)
        {
            var result = true;
            errorMsg = string.Empty;

            var subject = UpdateCheck.ServerUpdateIsAvailable;
            // Placeholders 0 to 3 receive the installed version, the online version, the
            // information URI and the download URI.
            var body = string.Format(UpdateCheck.ServerUpdateBody, serverUpdate.Version, serverUpdate.OnlineVersion, serverUpdate.InformationUri, serverUpdate.DownloadUri);
            if (GetMajorVersion(serverUpdate.Version) != GetMajorVersion(serverUpdate.OnlineVersion))
            {
                body += UpdateCheck.ServerUpdateBodyImportant;
            }

            // The mail goes through the first configuration of TpUpdateProviderServiceLocator, not
            // through the Mandant config used for the server check.
            var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
            var customerToken = (config)?.CustomerToken;

            var mailAdresses = GetUpdateMailAdresses();

            //Send emails only if there's a user list
            if (!string.IsNullOrEmpty(customerToken) && mailAdresses.Any())
            {
                var user = CreateTechnicalUser(customerToken);
                var tellaLinInstance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

                // Out parameters cannot be used inside a lambda, so the message is collected in a
                // local and copied to errorMsg afterwards.
                var errorMsg2 = string.Empty;
                var mailResponse = TellaLinInstance.ExecuteWithCleanup(tellaLinInstance.CreateMailingService(), mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(new TpMailingService.SendMailRequest(
                        user,
                        subject,
                        body,
                        new List<UserMailAddressDto>(),
                        mailAdresses)),
                    out errorMsg2));
                errorMsg = errorMsg2;

                // EvaluateFault judges success from the fault and from whether any response
                // arrived, and receives errorMsg by ref.
                if (!StaticServiceCallHelper.EvaluateFault(mailResponse?.fault, mailResponse != null, ref errorMsg))
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the integer before the first dot, for example 10 for 10.2.1. A non-numeric or
        /// empty first part makes int.Parse throw, and DoWork's catch handles that.
        /// </summary>
        private int GetMajorVersion(string version)
        {
            var versionParts = version.Split('.');

            if (versionParts.Length < 1)
                return 0;

            return int.Parse(versionParts[0]);
        }
        #endregion
    }       
}
