/*
 * Shows and changes the application base URL of the tenant that the request address belongs to,
 * and runs the sanity check of the services behind it. Each action resolves the tenant
 * configuration from Request.Url through the kernel's IMandantenConfigHandler. A missing
 * configuration becomes the MissingConfiguration text on the model rather than an error page,
 * whether the handler returns null or throws MandantNotFoundException.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.Core.Wcf.Client.Sanity;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    /// <summary>
    /// The API address (the application base URL of the tenant the request address belongs to)
    /// and the sanity check of the services behind it.
    /// </summary>
    [Authorize]
    public class ApiSetupController : ModuleController<SessionStore, AppSettings>
    {
        /// <summary>
        /// Fills ApiUrl from the tenant configuration; any failure is reported through
        /// model.Exception, and the view is rendered either way.
        /// </summary>
        public ActionResult Index()
        {
            var model = new ApiModel();
            try
            {
                var config = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(Request.Url);
                if (config == null)
                {
                    model.Exception = Api.MissingConfiguration;
                }
                else
                {
                    model.ApiUrl = config.ApplicationBaseUrl;
                }
            }
            catch (MandantNotFoundException)
            {
                // A tenant that cannot be found is shown like one without configuration, not with
                // the exception's own text.
                model.Exception = Api.MissingConfiguration;
            }
            catch (Exception ex)
            {
                // Other failures show only their message here; this action writes nothing to the
                // technical log.
                model.Exception = ex.Message;
            }

            return View(model);
        }

        /// <summary>
        /// Stores the address as the tenant's application base URL; the page then shows the
        /// stored value.
        /// </summary>
        [HttpPost]
        public ActionResult Index(ApiModel model)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    var configHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
                    var config = configHandler.GetMandantenConfigByUrl(Request.Url);
                    if (config == null)
                    {
                        model.Exception = Api.MissingConfiguration;
                        return View(model);
                    }

                    // The new URL is set on a clone, not on the instance the handler returned; the
                    // clone is what EditMandantenConfiguration receives.
                    var changedConfig = (IMandantenConfiguration)config.Clone();
                    changedConfig.ApplicationBaseUrl = model.ApiUrl;
                    configHandler.EditMandantenConfiguration(changedConfig);

                    // Clearing ModelState makes the view render the values of the new model
                    // instead of the posted ones, which the HTML helpers would otherwise prefer.
                    ModelState.Clear();
                    // Reads the configuration back by customer token, so the page shows the URL as
                    // stored rather than as posted.
                    return View(new ApiModel { ApiUrl = configHandler.GetConfigurationByCustomerToken(changedConfig.CustomerToken).ApplicationBaseUrl });
                }
                catch (MandantNotFoundException)
                {
                    model.Exception = Api.MissingConfiguration;
                }
                catch (Exception ex)
                {
                    // Errors other than a missing tenant are logged and added as a model error
                    // under the key "Exception", not set on model.Exception as in the GET action.
                    TechLogService.LogException(GetType(), ex);
                    ModelState.AddModelError("Exception", ex.Message);
                }
            }

            return View(model);
        }

        /// <summary>
        /// The sanity results are materialised with ToList inside the try, so an exception thrown
        /// while EvaluateSanity's results are enumerated is caught and shown here.
        /// </summary>
        public ActionResult Sanity()
        {
            var model = new ApiSanityModel();
            try
            {
                var config = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(Request.Url);
                if (config == null)
                {
                    model.Exception = Api.MissingConfiguration;
                    return View(model);
                }

                var sanityService = IoC.Kernel.Get<IApiSanityService>();
                model.BaseUrl = sanityService.GetBaseUrl(config);
                model.SanityChecksDictionary = sanityService.EvaluateSanity(config).ToList();
            }
            catch (MandantNotFoundException)
            {
                model.Exception = Api.MissingConfiguration;
            }
            catch (Exception ex)
            {
                TechLogService.LogException(GetType(), ex);
                model.Exception = ex.Message;
            }

            return View(model);
        }
    }
}
