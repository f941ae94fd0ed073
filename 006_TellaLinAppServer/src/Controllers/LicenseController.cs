/*
 * Lists, adds, exchanges and removes application licenses for the tenant identified by the request
 * URL, answering AJAX calls with JSON. Each AJAX action first builds a licensing service client
 * from the tenant's application base URL. It then sends a request carrying a technical user made
 * from the tenant's customer token and the application keys of ProductLine.BasicLine.
 * StaticServiceCallHelper.SecuredApiCall runs the call and yields an error message, and
 * EvaluateFault decides whether it succeeded. A failure becomes a FaultException, which the catch
 * blocks turn into an error result. Returned DTOs are mapped to LicenseModel by ToLicenseModel for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using Microsoft.SqlServer.Server;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Validators;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.LicensingService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure.Controller;
using TellaLin.Web.Infrastructure.Models;
using TellaLin.Wcf.Api;
using TpLicensingService;

namespace TellaLin.AppServer.Controllers
{
    [Authorize]
    public class LicenseController : ModuleController<SessionStore, AppSettings>
    {
        /// <summary>
        /// Resolves the tenant configuration for the current request URL and hands it back through
        /// config, so callers can read its CustomerToken. An unknown URL throws
        /// MandantNotFoundException, which the catch of each AJAX action turns into an error
        /// result.
        /// </summary>
        private ILicensingService CreateLicensingService(out IMandantenConfiguration config)
        {
            var configHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
            config = configHandler.GetMandantenConfigByUrl(this.Request.Url);
            if (config == null)
            {
                throw new MandantNotFoundException(this.Request.Url);
            }
            return new TellaLinInstance(new Uri(config.ApplicationBaseUrl)).CreateLicensingService();
        }

        public ActionResult Index()
        {
            var model = new Models.LicenseModel();
            try
            {
                // The lookup only checks that the tenant can be resolved; an unknown tenant or any
                // other failure sets Error, otherwise the view gets an empty model.
                var connectionString = IoC.Kernel.Get<MandantenConfigHandler>().GetDbConnectionStringByUrl(this.Request.Url, out _);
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

        #region AJAX

        public ActionResult GetLicenses()
        {
            try
            {
                var service = this.CreateLicensingService(out var config);
                var req = new GetApplicationLicensesRequest(AppSettings.CreateTechnicalUser(config.CustomerToken), ProductLine.BasicLine.ToApplicationKeys().ToList());
                var response = StaticServiceCallHelper.SecuredApiCall(() => service.GetApplicationLicenses(req), out var errorMessage);

                var result = response?.GetApplicationLicensesResult;
                // A call counts as failed when there is no response, the fault evaluation fails,
                // or the result is null; errorMessage then carries the text for the
                // FaultException.
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMessage) || result == null)
                    throw new FaultException(errorMessage);

                // Sorting runs on the mapped models, so ValidUntil is compared as text (a short
                // date string or the unlimited label), not as a date.
                var licenses = result.Select(ToLicenseModel).OrderBy(l => l.AppKey).ThenBy(l => l.ValidForVersion).ThenBy(l => l.ValidUntil).ToList();
                return Json(new { data = licenses }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return GetErrorResultForAjaxCall(ex);
            }
        }

        /// <summary>
        /// DateTime.MaxValue marks a license without expiry and is shown as the unlimited text.
        /// Other dates use the current culture's short date format, and the Guid Id becomes a
        /// string so it can key editor rows.
        /// </summary>
        private static LicenseModel ToLicenseModel(ApplicationLicenseDto l) => new()
        {
            AppKey = l.ApplicationKey,
            LicenseCode = l.LicenseCode,
            LicensedFor = l.LicensedFor,
            CountKeys = l.CountKeys,
            UsedKeys = l.UsedKeys,
            ValidForVersion = l.ValidForVersion,
            ValidUntil = l.ValidUntil == DateTime.MaxValue ? Resources.Licenses.UnlimitedValid : l.ValidUntil.ToShortDateString(),
            Id = l.Id.ToString(),
            IsLicenseValid = l.IsLicenseValid
        };

        [Authorize]
        [HttpPost]
        public ActionResult AddLicense(Dictionary<string, LicenseModel> data)
        {
            try
            {
                // The service is created before validation, so an unknown tenant fails even when
                // the input is invalid.
                var service = this.CreateLicensingService(out var config);
                // The editor posts rows keyed by row id and only the first row is used; an empty
                // dictionary throws here and ends in the editor error result.
                var model = data.First().Value;
                var errors = model.Validate();

                // When validation fails, no service call is made and the posted data is echoed
                // back together with the errors.
                if (!errors.Any())
                {
                    // Hinweis: LicenseCode wird von dem Call ApplicationLicenseDto nicht zurückgelifert => daher hier merken und später wieder reinsetzen
                    var licenseCode = model.LicenseCode;
                    var req = new AddLicenseRequest(AppSettings.CreateTechnicalUser(config.CustomerToken), ProductLine.BasicLine.ToApplicationKeys().ToList(), model.LicensedFor, model.LicenseCode);
                    var response = StaticServiceCallHelper.SecuredApiCall(() => service.AddLicense(req), out var errorMessage);

                    var result = response?.AddLicenseResult;
                    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMessage) || result == null)
                    {
                        throw new FaultException(errorMessage);
                    }
                    model = ToLicenseModel(result);
                    model.LicenseCode = licenseCode;
                    // The reply holds only the stored license, keyed by the Id the service
                    // returned instead of the posted row key.
                    data = new Dictionary<string, LicenseModel>
                    {
                        [model.Id] = model
                    };
                }

                // Returns errors next to data in both the success and the validation-failure case.
                // Exceptions go to the editor variant of the error result, not the one GetLicenses
                // uses.
                return Json(new { data = data.Values.ToList(), errors }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return GetEditorResultForAjaxCall(ex);
            }
        }

        [Authorize]
        [HttpPost]
        public ActionResult ExchangeLicense(Dictionary<string, LicenseModel> data)
        {
            try
            {
                var service = this.CreateLicensingService(out var config);
                var model = data.First().Value;
                var errors = model.Validate();

                if (!errors.Any())
                {
                    // Hinweis: LicenseCode wird von dem Call ApplicationLicenseDto nicht zurückgelifert => daher hier merken und später wieder reinsetzen
                    var licenseCode = model.LicenseCode;

                    // model.Id must be a GUID string, or Guid.Parse throws a FormatException that
                    // the catch reports. It identifies the existing license, while LicensedFor and
                    // LicenseCode carry the new values.
                    var req = new ExchangeLicenseRequest(AppSettings.CreateTechnicalUser(config.CustomerToken),
                                                         ProductLine.BasicLine.ToApplicationKeys().ToList(),
                                                         Guid.Parse(model.Id),
                                                         model.LicensedFor,
                                                         model.LicenseCode);
                    var response = StaticServiceCallHelper.SecuredApiCall(() => service.ExchangeLicense(req), out var errorMessage);

                    var result = response?.ExchangeLicenseResult;
                    if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMessage) || result == null)
                    {
                        throw new FaultException(errorMessage);
                    }
                    model = ToLicenseModel(result);
                    model.LicenseCode = licenseCode;
                    // As in AddLicense, the response row is re-keyed by the Id returned from the
                    // service.
                    data = new Dictionary<string, LicenseModel>
                    {
                        [model.Id] = model
                    };
                }

                return Json(new { data = data.Values.ToList(), errors }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return GetEditorResultForAjaxCall(ex);
            }
        }


        [Authorize]
        [HttpPost]
        public ActionResult DeleteLicense(Dictionary<string, LicenseModel> data)
        {
            try
            {
                var service = this.CreateLicensingService(out var config);
                // For deletion the license Id is taken from the row key, not from the posted
                // model; a key that is not a GUID throws and is reported by the catch.
                var id = Guid.Parse(data.First().Key);
                var req = new RemoveLicensesRequest(AppSettings.CreateTechnicalUser(config.CustomerToken), ProductLine.BasicLine.ToApplicationKeys().ToList(), new List<Guid> { id });
                var response = StaticServiceCallHelper.SecuredApiCall(() => service.RemoveLicenses(req), out var errorMessage);

                // Success is decided by the fault evaluation alone; no result object is read from
                // the response.
                if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref errorMessage))
                {
                    throw new FaultException(errorMessage);
                }
                // Success returns an empty data string and the message under the key error, unlike
                // the errors key of the add and exchange replies.
                return Json(new { data = string.Empty, error = errorMessage }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return GetEditorResultForAjaxCall(ex);
            }
        }

        #endregion
    }
}
