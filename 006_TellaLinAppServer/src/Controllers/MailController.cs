/*
 * Admin pages for outgoing mail. Settings are read from the IMailServiceRegistry resolved from the
 * IoC kernel into a fresh MailModel, and SaveMailModel writes them back. The template page loads
 * and saves the mail template through IMailingService, and the sanity page sends a test mail to an
 * address the admin enters. A successful configuration save leads on to the sanity page. The
 * configuration and sanity forms show any exception as a model error under the key "Exception" and
 * redisplay the posted values.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Ninject;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.Dao.Mails;
using TellaLin.Enums.Mails;
using TellaLin.Interfaces.MailingService;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    public class MailController : BaseController
    {
        [Authorize]
        public ActionResult Index()
        {
            // Index and the Config form both start from the currently stored settings.
            return View(MailModel);
        }

        [Authorize]
        public ActionResult Config()
        {
            return View(MailModel);
        }

        [Authorize]
        [HttpPost]
        public ActionResult Config(MailModel model)
        {
            // Invalid input skips both the connection test and the save, and the form is shown
            // again.
            if (ModelState.IsValid)
            {

                try
                {
                    if (!model.SmtpUseTellaLin)
                    {
                        // Testverbindung nur versuchen, wenn nicht TellaLin-Server verwendet wird!
                        SmtpHelper.TestConnection(model.SmtpServer, model.SmtpPort);
                    }
                    // Saving happens only after the connection test has passed. A failing test
                    // throws, so nothing is written and its message appears on the form.
                    SaveMailModel(model);
                    // After a successful save the admin is sent on to the test-mail page.
                    return RedirectToAction("Sanity");
                }
                catch (Exception exp)
                {
                    // Any failure, from the connection test or from saving, ends up here and is
                    // shown on the redisplayed form.
                    ModelState.AddModelError("Exception", exp.Message);
                }
            }
            return View(model);
        }

        [Authorize]
        public ActionResult Template()
        {
            var registry = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailServiceRegistry>();
            var mailService = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailingService>();

            // SmtpUseTellaLin is carried in the template model because the POST action uses the
            // posted value to decide whether to save.
            var template = new TemplateModel
                           {
                               UseCustomMailTemplate = registry.UseCustomMailTemplate,
                               CustomMailTemplate = mailService.LoadMailTemplate(false),
                               SmtpUseTellaLin = registry.SmtpUseTellaLin
                           };
            return View(template);
        }

        [Authorize]
        [HttpPost]
        // Under Mono only an action without request validation reads the template's markup (see web.config).
        [ValidateInput(false)]
        public ActionResult Template(TemplateModel model)
        {
            // When the TellaLin server is used, the posted template is dropped and the stored one
            // stays unchanged.
            if (!model.SmtpUseTellaLin)
            {
                var mailService = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailingService>();
                // Stores both the on/off flag and the template text; the redirect then makes the
                // GET action reload them from storage.
                mailService.SaveMailTemplate(model.UseCustomMailTemplate, model.CustomMailTemplate);
            }
            return RedirectToAction("Template");
        }

        [Authorize]
        public ActionResult Sanity()
        {
            return View(new MailSanityModel());
        }

        [Authorize]
        [HttpPost]
        public ActionResult Sanity(MailSanityModel model)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    var mailService = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailingService>();
                    string customerToken;
                    // The database connection string is looked up from the current request URL. An
                    // empty result leads to the State_NeedConfiguration error instead of a send
                    // attempt.
                    var connectionString = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMandantenConfigHandler>().
                        GetDbConnectionStringByUrl(System.Web.HttpContext.Current.Request.Url, out customerToken);
                    if (!string.IsNullOrEmpty(connectionString))
                    {
                        // The test mail goes to this single To address, with subject and body
                        // taken from the Mail resources.
                        var mailAddress = new PlainMailAddressStub()
                                        {
                                            MailAddress = model.TestMailAddress,
                                            MailAddressType = MailAddressType.To,
                                        };
                        mailService.SendMail(new TellaLinConnection(connectionString),
                            Mail.TestMailSubject, Mail.TestMailBody, null, new IPlainMailAddress[] { mailAddress }, null);
                        // On success the admin returns to an empty test form.
                        return RedirectToAction("Sanity");
                    }
                    else
                    {
                        ModelState.AddModelError("Exception", Resources.Module.State_NeedConfiguration);
                    }
                }
                catch (Exception exp)
                {
                    ModelState.AddModelError("Exception", exp.Message);
                }
            }
            return View(model);
        }

        /// <summary>
        /// Builds a new model from the registry on every access, so each read shows the current
        /// stored settings. Fields map one to one, with the registry's SmtpIsSSLRequired feeding
        /// SmtpIsSslRequired.
        /// </summary>
        private MailModel MailModel
        {
            get
            {
                var registry = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailServiceRegistry>();
                return new MailModel
                       {
                           SmtpUseTellaLin = registry.SmtpUseTellaLin,
                           MailTemplatePath = registry.MailTemplatePath,
                           SmtpAdministratorMail = registry.SmtpAdministratorMail,
                           SmtpPassword = registry.SmtpPassword,
                           SmtpAuthenticationRequired = registry.SmtpAuthenticationRequired,
                           SmtpIsSslRequired = registry.SmtpIsSSLRequired,
                           SmtpPort = registry.SmtpPort,
                           SmtpServer = registry.SmtpServer,
                           SmtpUser = registry.SmtpUser,
                           SmtpRelayPermission = registry.SmtpRelayPermission
                       };
            }
        }

        /// <summary>
        /// The TellaLin flag is saved first. When it is set, the other SMTP fields are not written
        /// and keep their earlier values.
        /// </summary>
        private void SaveMailModel(MailModel model)
        {
            var registry = PrilaVia.Utils.IoC.IoC.Kernel.Get<IMailServiceRegistry>();
            registry.SmtpUseTellaLin = model.SmtpUseTellaLin;

            // Tests the value that was just stored in the registry rather than the posted model.
            if (registry.SmtpUseTellaLin)
            {
                // Bei der Verwendung des TellaLinServers muss hier gecanceled werden...
                return;
            }
            // Reached only when the flag is off. In that case all nine remaining fields, the
            // password among them, are overwritten with the posted values.
            registry.MailTemplatePath = model.MailTemplatePath;
            registry.SmtpAdministratorMail = model.SmtpAdministratorMail;
            registry.SmtpPassword = model.SmtpPassword;
            registry.SmtpAuthenticationRequired = model.SmtpAuthenticationRequired;
            registry.SmtpIsSSLRequired = model.SmtpIsSslRequired;
            registry.SmtpPort = model.SmtpPort;
            registry.SmtpServer = model.SmtpServer;
            registry.SmtpUser = model.SmtpUser;
            registry.SmtpRelayPermission = model.SmtpRelayPermission;
        }
    }
}
