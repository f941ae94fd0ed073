/*
 * Checks for newer module versions on a timer and acts on the configured UpdateBehaviour: it mails
 * the update addresses, it downloads the module and then mails, or it downloads silently. DoWork
 * asks the module service of the first mandant configuration for updates in the configured culture
 * and skips modules whose online version equals the last recorded one. Once a module has been
 * handled successfully, its online version is recorded. Failures are thrown inside DoWork, then
 * logged and passed to SendUpdateError, which ends the current tick. The two mail helpers share
 * one path: take the update provider's first configuration, create a technical user for its
 * customer token and send through that mandant's mailing service.
 */
using System;
using System.Linq;
using Ninject;
using TellaLin.Business.Config;
using TellaLin.Module.Infrastructure;
using TellaLin.Web.Infrastructure;
using TellaLin.Wcf.Api;
using TpModuleService;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Update.Resources;

namespace TellaLin.Update.Services
{
    public class ModuleUpdateCheckTimer : ModuleUpdateTimer
    {
        /// <summary>
        /// DueTime and Period come straight from UpdateSettings; the mailing registry and the
        /// config handler are handed on to ModuleUpdateTimer.
        /// </summary>
        public ModuleUpdateCheckTimer(AppSettings appSettings,
                                      UpdateSettings updateSettings,
                                      MailingServiceRegistry mailingSettings,
                                      Func<bool> serviceHostStarted,
                                      IMandantenConfigHandler mandantenConfigHandler) :
            base(
                appSettings,
                updateSettings, mailingSettings,
                mandantenConfigHandler,
                updateSettings.DueTime,
                updateSettings.Period,
                serviceHostStarted)
        {
        }

        protected override void DoWork(object state)
        {
            if (!ServiceHostStarted)
            {
                return;
            }

            try
            {
                // Only the first mandant's application URL is queried, and with no configs at all
                // the tick ends silently.
                var firstConfig = MandantenConfigHandler.GetAllMandantenConfigs().FirstOrDefault();
                if (firstConfig == null)
                {
                    return;
                }
                
                IoC.TechLogService.LogMethodInvocation(GetType(), "DoModuleUpdateCheck");

                var instance = new TellaLinInstance(new Uri(firstConfig.ApplicationBaseUrl));
                var request = new GetModuleUpdatesRequest(AppSettings.GetCultureInfo().Name);
                var errorMsg = string.Empty;
                
                // When the call fails, the result is null and errorMsg holds the text from
                // SecuredApiCall, which the else branch below turns into an exception.
                var modules = TellaLinInstance.ExecuteWithCleanup(instance.CreateModuleService(), moduleService => StaticServiceCallHelper.SecuredApiCall(() => moduleService.GetModuleUpdates(request), out errorMsg, preventErrorText:false))?.GetModuleUpdatesResult;
                var success = modules != null;

                if (success && modules != null && modules.Any())
                {
                    using (new CultureContext(AppSettings.GetCultureInfo()))
                    {
                        foreach (var module in modules)
                        {
                            // Worked case: a last checked version of 2.1 with an online version of
                            // 2.1 skips the module, while an online version of 2.2 goes on to the
                            // switch.
                            if (UpdateSettings.GetLastCheckedVersion(module.Key) == module.OnlineVersion)
                            {
                                continue;
                            }

                            switch (UpdateSettings.UpdateBehaviour)
                            {
                                case UpdateBehaviour.Inform:
                                    IoC.TechLogService.LogInformation(GetType(), "Inform Module " + module.Key + " : " + module.Version + " -> " + module.OnlineVersion);
                                    success = SendModuleUpdateIsAvailable(module, out errorMsg);
                                    break;
                                case UpdateBehaviour.Download:
                                    IoC.TechLogService.LogInformation(GetType(), "Download Module " + module.Key + " : " + module.Version + " -> " + module.OnlineVersion);
                                    success = DownloadModuleUpdate(module, out errorMsg);
                                    // The mail about the download is sent only after the download
                                    // itself succeeded; otherwise success stays false and the
                                    // error below is thrown.
                                    if (success)
                                    {
                                        success = SendModuleDownloadUpdate(module, out errorMsg);
                                    }
                                    break;
                                case UpdateBehaviour.DownloadSilent:
                                    IoC.TechLogService.LogInformation(GetType(), "Download Module " + module.Key + " : " + module.Version + " -> " + module.OnlineVersion);
                                    // Silent download sends no mail and records no version: the
                                    // install timer, which shares the recorded version, installs
                                    // it on the update day. A failed download is reported.
                                    if (!DownloadModuleUpdate(module, out errorMsg))
                                    {
                                        throw new Exception(errorMsg);
                                    }
                                    continue;
                                default:
                                    // An unknown behaviour throws, and the catch logs it and
                                    // passes it to SendUpdateError.
                                    throw new ArgumentOutOfRangeException();
                            }

                            // Because the version is recorded only on success, a failed module is
                            // tried again on the next tick. The throw also stops the remaining
                            // modules of this tick.
                            if (success)
                            {
                                UpdateSettings.SetLastCheckedVersion(module.Key, module.OnlineVersion);
                            }
                            else
                            {
                                throw new Exception(errorMsg);
                            }
                        }
                    }
                }
                else
                {
                    // An empty module list with no error text is a normal result and ends the tick
                    // quietly.
                    if (!string.IsNullOrEmpty(errorMsg))
                    {
                        throw new Exception(errorMsg);
                    }
                }
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(GetType(), ex);
                // Only the message text reaches SendUpdateError; the full exception goes to the
                // log.
                SendUpdateError(ex.Message);
            }
        }

        /// <summary>
        /// Returns true without sending when the update provider has no customer token or no update
        /// mail addresses are set, so having nothing to send counts as success. Only a failed
        /// mailing call returns false, with errorMsg filled.
        /// </summary>
        protected bool SendModuleUpdateIsAvailable(TellaLinModule module, out string errorMsg)
        {
            var success = true;
            errorMsg = string.Empty;

            var mailSubject = string.Format(UpdateCheck.ModuleUpdateIsAvailable, module.Name);
            var mailBody = string.Format(UpdateCheck.ModuleUpdateBody, module.Name, module.Version, module.OnlineVersion, module.InformationUri);

            // The recipients' mandant comes from the update provider locator, not from
            // MandantenConfigHandler as in DoWork. A null config leaves customerToken null, so
            // config is only dereferenced inside the token check.
            var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
            var customerToken = config?.CustomerToken;

            var updateMailAdresses = GetUpdateMailAdresses();
            if (!string.IsNullOrEmpty(customerToken))
            {
                if (updateMailAdresses.Any())
                {
                    //wir erstellen eine Technische Authentification auf an den gewünschten Mandaten
                    var technicalUser = CreateTechnicalUser(customerToken);

                    var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

                    var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, 
                                                                               mailSubject, 
                                                                               mailBody, 
                                                                               new System.Collections.Generic.List<UserMailAddressDto>(), 
                                                                               updateMailAdresses);
                    // A separate local is needed because C# does not let a lambda capture an out
                    // parameter; its value is copied into errorMsg afterwards.
                    var errorMsg2 = string.Empty;

                    var response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
                                                               mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(sendMailRequest), out errorMsg2, preventErrorText:false));
                    errorMsg = errorMsg2;
                    // EvaluateFault takes the service fault and whether any response arrived, and
                    // it may change errorMsg through the ref.
                    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                    {
                        success = false;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Follows the same sending path as SendModuleUpdateIsAvailable but with the downloaded
        /// texts. A module without a DownloadUrl sends nothing and reports success.
        /// </summary>
        protected bool SendModuleDownloadUpdate(TellaLinModule module, out string errorMsg)
        {
            errorMsg = string.Empty;

            if (string.IsNullOrEmpty(module.DownloadUrl))
            {
                return true;
            }
            else
            {
                var success = true;
                var mailSubject = string.Format(UpdateCheck.ModuleDownloaded, module.Name);
                var mailBody = string.Format(UpdateCheck.ModuleDownloadedBody, module.Name, module.Version, module.OnlineVersion, module.InformationUri);

                var config = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;
                var customerToken = config?.CustomerToken;

                var updateMailAdresses = GetUpdateMailAdresses();
                if (!string.IsNullOrEmpty(customerToken))
                {
                    if (updateMailAdresses.Any())
                    {
                        //wir erstellen eine Technische Authentification auf an den gewünschten Mandaten
                        var technicalUser = CreateTechnicalUser(customerToken);

                        var instance = new TellaLinInstance(new Uri(config.ApplicationBaseUrl));

                        var sendMailRequest = new TpMailingService.SendMailRequest(technicalUser, 
                                                                                   mailSubject, 
                                                                                   mailBody, 
                                                                                   new System.Collections.Generic.List<UserMailAddressDto>(), 
                                                                                   updateMailAdresses);
                        var errorMsg2 = string.Empty;

                        var response = TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
                                                                   mailingService => StaticServiceCallHelper.SecuredApiCall(() => mailingService.SendMail(sendMailRequest), out errorMsg2, preventErrorText:false));
                        errorMsg = errorMsg2;
                        if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg))
                        {
                            success = false;
                        }
                    }
                }

                return success;
            }
        }
    }
}
