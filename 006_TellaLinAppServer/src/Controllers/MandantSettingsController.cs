/*
 * Shows and stores per-tenant settings of the administration area: the employee logon method, the
 * outbound proxy and the menu language. Both actions resolve the tenant from the request URL and
 * use its CustomerToken as the key for every read and write on AppSettings. The POST writes the
 * three settings one after another, logs any failure and always redirects back to the GET action.
 */
using PrilaVia.Utils.IoC;
using System;
using System.Web.Mvc;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    public class MandantSettingsController : BaseController
    {
        [Authorize]
        public ActionResult Index()
        {
            var model = new MandantSettingsModel();
            try
            {
                var config = IoC.Kernel.Get<MandantenConfigHandler>().GetMandantenConfigByUrl(this.Request.Url);
                var settings = IoC.Kernel.Get<Configuration.AppSettings>();
                var proxySettings = settings.GetProxySettings(config.CustomerToken);

                // Language holds only the two-letter ISO code of the stored culture, for example
                // de for de-CH. The POST turns that code back into a CultureInfo, so a region part
                // is lost on a round trip.
                model = new MandantSettingsModel()
                {
                    LogonMethod = settings.GetEmployeeLogonMethod(config.CustomerToken),
                    // Proxy
                    UseProxy = proxySettings.UseProxy,
                    ProxyServer = proxySettings.ProxyServer,
                    ProxyPort = proxySettings.ProxyPort,
                    UseProxyAuthentication = proxySettings.UseProxyAuthentication,
                    ProxyUser = proxySettings.ProxyUser,
                    ProxyPassword = proxySettings.ProxyPassword,
                    BypassProxyOnLocal = proxySettings.BypassProxyOnLocal,
                    // Administrator Menü Sprache
                    Language = settings.GetCultureInfo(config.CustomerToken).TwoLetterISOLanguageName,
                };
            }
            catch (MandantNotFoundException ex)
            {
                model.Error = Resources.Api.MissingConfiguration;
            }
            catch (Exception ex)
            {
                model.Error = ex.Message;
            }
            return View(model);
        }

        [Authorize]
        [HttpPost]
        public ActionResult Index(MandantSettingsModel model)
        {
            try
            {
                var config = IoC.Kernel.Get<MandantenConfigHandler>().GetMandantenConfigByUrl(this.Request.Url);
                var settings = IoC.Kernel.Get<Configuration.AppSettings>();
                // The writes are not atomic: if a later step throws, the settings already written
                // stay saved and the rest are skipped. An unknown Language makes the CultureInfo
                // constructor throw after the logon method and proxy are stored. The ProxySettings
                // constructor takes the three flags first and server and port last, an order that
                // differs from the model's properties.
                settings.SetEmployeeLogonMethod(config.CustomerToken, model.LogonMethod);

                // Proxy
                settings.SetProxySettings(config.CustomerToken, new TellaLin.Core.Services.AuthenticationService.Dto.ProxySettings(model.UseProxy, model.UseProxyAuthentication, model.BypassProxyOnLocal, model.ProxyUser, model.ProxyPassword, model.ProxyServer, model.ProxyPort));

                // Administrator Menü Sprache
                settings.SetCultureInfo(config.CustomerToken, new System.Globalization.CultureInfo(model.Language));
            }
            /* Wir ignorieren hier bewusst alle Exceptions, da keine Meldung für diesen Fall existiert.
             * Mögliche Exceptions:
             *   TellaLin.Module.Infrastructure.Mandant.MandantNotFoundException
             *   entsteht, wenn der Border Kontext nicht korrekt geladen werden konnte
             */
            catch (Exception ex)
            {
                // Failures go only to the technical log; the user just sees the page reloaded.
                TechLogService.LogException(this.GetType(), ex);
            }
            return RedirectToAction(nameof(MandantSettingsController.Index));
        }
    }
}
