/*
 * Shared base for the update timers: it keeps the settings objects and a static lock, and supplies
 * helpers for downloading update packages, finding notification addresses and mailing error
 * reports. ServiceTimerBase gets the due time, period and started check and drives the schedule,
 * while derived timers do the work on each tick and call these helpers from inside it. The
 * download helpers report failure through a false result and an error message rather than by
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PrilaVia.Utils.IoC;
using Ninject;
using TellaLin.Business.Config;
using TellaLin.Core.Services.MailingService.Dto;
using TellaLin.Enums.Mails;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Wcf.Api;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update.Services
{
    public abstract class ModuleUpdateTimer : ServiceTimerBase
    {
        /// <summary>
        /// Because this is static, one object is shared by every timer derived from this class, and
        /// holding it keeps their update runs from overlapping.
        /// </summary>
        protected static object InProgressLock = new object();

        protected ModuleUpdateTimer(
            AppSettings appSettings,
            UpdateSettings updateSettings,
            MailingServiceRegistry mailingSettings,
            IMandantenConfigHandler mandantenConfigHandler,
            TimeSpan dueTime,
            TimeSpan period,
            Func<bool> serviceHostStarted)
            : base(appSettings, dueTime, period, serviceHostStarted)
        {
            UpdateSettings = updateSettings;
            MailingSettings = mailingSettings;
            MandantenConfigHandler = mandantenConfigHandler;
        }

        protected UpdateSettings UpdateSettings { get; }
        protected MailingServiceRegistry MailingSettings { get; }
        protected IMandantenConfigHandler MandantenConfigHandler { get; }

        /// <summary>
        /// Uses UpdateEmailAddress when set, otherwise the SMTP administrator address, splits it on
        /// ';' and ',' and drops empty entries, so a@x;;b@x gives two Bcc recipients. An empty list
        /// makes the mail helpers skip sending.
        /// </summary>
        protected List<PlainMailAddressDto> GetUpdateMailAdresses()
        {
            return
                (!string.IsNullOrEmpty(AppSettings.UpdateEmailAddress)
                    ? AppSettings.UpdateEmailAddress
                    : MailingSettings.SmtpAdministratorMail)
                .Split(';', ',')
                .Select(mail => new PlainMailAddressDto { MailAddress = mail, MailAddressType = MailAddressType.Bcc })
                .Where(mail => !string.IsNullOrEmpty(mail.MailAddress))
                .ToList();
        }

        /// <summary>
        /// Mails the error message to the update addresses, but only when a customer token and at
        /// least one address exist; the send result is discarded, so a failed error mail goes no
        /// further.
        /// </summary>
        protected void SendUpdateError(string errorMsg)
        {
            var subject = Resources.UpdateCheck.ModuleUpdateError;
            var body = string.Format(Resources.UpdateCheck.ModuleUpdateErrorBody, errorMsg);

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
                // The errorMsg parameter is reused as the call's message target; it is a local
                // copy, so the caller's value is unchanged.
                var response =
                    TellaLinInstance.ExecuteWithCleanup(instance.CreateMailingService(),
                        mailingService =>
                            StaticServiceCallHelper.SecuredApiCall(
                                () => mailingService.SendMail(request), out errorMsg));

                StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMsg);
            }
        }

        protected bool DownloadModuleUpdate(TpModuleService.TellaLinModule module, out string errorMsg)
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
                var downloadUrl = module.DownloadUrl;
                var fileName = Path.GetFileName(downloadUrl);
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new Exception("The installation file name is null or empty");
                }

                var localFile = Path.Combine(AppSettings.DownloadFolder, fileName);

                var downloader = new DownloadService(IoC.TechLogService, AppSettings);
                downloader.DownloadFileWithException(downloadUrl, localFile);
            }
            catch (Exception ex)
            {
                // Unlike the install and uninstall steps, this takes the message from the outer
                // exception, not its base exception.
                errorMsg = ex.Message;
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Performs the same download for a server package's DownloadUri, with no early return; a
        /// null or empty URI fails at the file-name check.
        /// </summary>
        protected bool DownloadServerUpdate(TpModuleService.TellaLinServer serverUpdate, out string errorMsg)
        {
            var success = true;
            try
            {
                errorMsg = string.Empty;
                var downloadUrl = serverUpdate.DownloadUri;
                var fileName = Path.GetFileName(downloadUrl);
                if (string.IsNullOrEmpty(fileName))
                {
                    throw new Exception("The installation file name is null or empty");
                }

                var localFile = Path.Combine(AppSettings.DownloadFolder, fileName);

                var downloader = new DownloadService(IoC.TechLogService, AppSettings);
                downloader.DownloadFileWithException(downloadUrl, localFile);
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                success = false;
            }

            return success;
        }
    }
}
