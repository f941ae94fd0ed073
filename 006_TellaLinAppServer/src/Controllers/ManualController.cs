/*
 * Builds the list of module manuals shown on the manual page. EvalModules starts from the
 * activated modules of the shared ModuleHelper, adjusts manual links and entries according to
 * whether the request is authenticated, and then drops every module left without a manual URL. The
 * result is rendered as the EvalModules partial view.
 */
using PrilaVia.Utils.IoC;
using System.Linq;
using System.Web.Mvc;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Models;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
	public class ManualController : BaseController
	{
		private readonly ModuleHelper moduleHelper;

		public ManualController()
		{
			this.moduleHelper = IoC.Kernel.Get<ModuleHelper>();
		}

		/// <summary>
		/// Lets a caller supply a ModuleHelper; passing null falls back to the one from the IoC
		/// container.
		/// </summary>
		internal ManualController(ModuleHelper moduleHelper) : base()
		{
			this.moduleHelper = moduleHelper ?? IoC.Kernel.Get<ModuleHelper>();
		}

		public ActionResult Index()
		{
			return View();
		}

		[HttpPost]
		public ActionResult EvalModules()
		{
			// Only activated (installed and working) modules are listed.
			var model = new ModulesModel(moduleHelper.GetModules().Where(m => m.ModuleState == ModuleState.Activated));

			// Nur für authentifizierte Benutzer anzeigen
			if (this.Request.IsAuthenticated)
			{
				var apiModule = model.Modules.FirstOrDefault(m => m.ModuleKey == "TpCoreApi");
				if (null != apiModule)
				{
					apiModule.ManualUrl = Resources.Api.ApiDocFile;
				}
				model.Modules.Add(new ModuleModel()
				{
					ManualUrl = Resources.Home.DocFile,
					Name = Resources.Home.TellaLinServer
				});
			}
			else
			{
				model.Modules.RemoveAll(m => m.ModuleKey == "TpCoreApi");
			}

			var databaseModule = model.Modules.FirstOrDefault(m => m.ModuleKey == "TpCoreDb");
			if (null != databaseModule)
			{
				databaseModule.ManualUrl = Resources.Database.InstallationDocFile;
			}

			model.Modules.RemoveAll(m => m.ModuleKey == "TpCoreMail");
			model.Modules.RemoveAll(m => m.ModuleKey == "TpManuals");
			// Must stay last: the link assignments above have to run first, or the API and
			// database entries would be dropped for lacking a URL.
			model.Modules.RemoveAll(m => string.IsNullOrEmpty(m.ManualUrl));
			return this.PartialView("EvalModules", model);
		}
	}
}
