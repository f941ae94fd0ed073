/*
 * Handles a request for an upgrade offer. The GET action shows an empty form. The POST action
 * builds one offer from the form, then sends it to the licensing service of every upgradeable
 * mandant configuration. Each send uses a client created for that entry's base URL and a technical
 * user made from its customer token. Any failure, including an empty list or a fault reply, is
 * shown as a model error on the Index view.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Web.Mvc;
using PrilaVia.Utils.Logging;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.AppServer.Services;
using TellaLin.Core.Services.LicensingService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using TpLicensingService;

namespace TellaLin.AppServer.Controllers
{
	[Authorize]
	public class RequestUpgradeController : Controller
	{
		#region Index

		/// <summary>
		/// Resolved from the IoC kernel on every access, not cached in the controller.
		/// </summary>
		private IServerUpdateProvider ServerUpdateProvider => PrilaVia.Utils.IoC.IoC.Kernel.Get<IServerUpdateProvider>();

		private AppSettings AppSettings => PrilaVia.Utils.IoC.IoC.Kernel.Get<AppSettings>();

		public ActionResult Index()
		{
			return View(new RequestModel());
		}
		#endregion

		#region Request

		[HttpPost]
		public ActionResult Request(RequestModel model)
		{
			if (!ModelState.IsValid)
			{
				return View("Index", model);
			}

			try
			{
				// An empty reference number is replaced with "NN". For example, reference "4711"
				// and company "Foo" give "4711, Foo", and an empty reference gives "NN, Foo".
				var requestOfferDto = new RequestUpgradeOfferDto
				{
					Company = (string.IsNullOrEmpty(model.CustomerRefNr) ? "NN" : model.CustomerRefNr)
							  + ", "
							  + model.Company,
					Email = model.Email,
					FullName = model.FullName,
					Phone = model.Phone
				};

				var upgradableMandanten = this.ServerUpdateProvider.GetUpgradeableMandanten();

				// Throwing here reaches the catch below, so the resource message appears as a
				// model error.
				if (!upgradableMandanten.Any())
				{
					throw new Exception(Requests.NoCustomerForUpgradeException);
				}

				// Requests are sent one after another. A fault stops the loop, so entries before
				// it have already been sent and later ones are not.
				foreach (var mandantenConfiguration in upgradableMandanten)
				{
					var instance = new TellaLinInstance(new Uri(mandantenConfiguration.ApplicationBaseUrl));
					var service = instance.CreateLicensingService();

					var tpAuthentication = this.AppSettings.CreateTechnicalUser(mandantenConfiguration.CustomerToken);

					var request = new RequestUpgradeOfferRequest(
						tpAuthentication,
						ProductLine.TellaLinPro.ToApplicationKeys().ToList(),
						requestOfferDto);

					var response = StaticServiceCallHelper.SecuredApiCall(() => service.RequestUpgradeOffer(request), out var message);

					// When the fault check fails, the message it produced is thrown and ends up in
					// ModelState through the catch.
					if (!StaticServiceCallHelper.EvaluateFault(response?.fault, response != null, ref message))
					{
						throw new FaultException(message);
					}
				}
			}
			catch (Exception e)
			{
				this.ModelState.AddModelError("Exception", e.Message);
				return View("Index", model);
			}

			// Success renders the view named after this action, with the posted model.
			return View(model);
		}

		#endregion
	}
}
