/*
 * Shows and saves three application server security settings kept in AppSettings: the admin email,
 * the local-network-only logon flag and the send-email-on-logon flag. GET copies the current
 * values into the model, and POST writes each one back through its setter.
 */
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Models;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
	/// <inheritdoc />
	public class SecuritySettingsController : BaseController
	{
		#region ActionResults

		#region Index
		/// <summary>
		/// Settings page for various security options
		/// </summary>
		/// <returns></returns>
		[Authorize]
		public ActionResult Index()
		{
			var appSettings = IoC.Kernel.Get<AppSettings>();

			var model = new SecuritySettingsModel
			{
				EmailOfApplicationServerAdmin = appSettings.EmailOfApplicationServerAdmin,
				AllowLogonOnlyInLocalNetwork = appSettings.AllowLogonOnlyInLocalNetwork,
				SendEmailOnLogon = appSettings.SendEmailOnLogon
			};

			return View(model);
		}

		[Authorize]
		[HttpPost]
		public ActionResult Index(SecuritySettingsModel model)
		{
			var appSettings = IoC.Kernel.Get<AppSettings>();

			appSettings.SetEmailOfApplicationServerAdmin(model.EmailOfApplicationServerAdmin);
			appSettings.SetAllowLogonOnlyInLocalNetwork(model.AllowLogonOnlyInLocalNetwork);
			appSettings.SetSendEmailOnLogon(model.SendEmailOnLogon);

			// Redirecting to the GET action reloads the stored values and keeps a browser refresh
			// from posting the form again.
			return RedirectToAction("Index");
		}
		#endregion

		#endregion
	}
}
