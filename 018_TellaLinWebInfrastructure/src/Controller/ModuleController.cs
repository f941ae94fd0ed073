using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;

namespace TellaLin.Web.Infrastructure.Controller
{
    /// <summary>
    /// Controller of a module with its session store and application settings. Store and settings
    /// not passed in come from the container.
    /// </summary>
    public class ModuleController<TSessionStore, TAppSettings> : BaseController
        where TSessionStore : SessionStoreBase
        where TAppSettings : class
    {
        /// <summary>
        /// The controller context is set from the current request (or the given factory) here
        /// already, so derived constructors can reach HttpContext; MVC sets it again later.
        /// </summary>
        public ModuleController(TSessionStore sessionStore = null, TAppSettings appSettings = null, ITechLogService techLogService = null, Func<HttpContextWrapper> httpContextWrapper = null)
            : base(techLogService)
        {
            SessionStore = sessionStore ?? IoC.Kernel.Get<TSessionStore>();
            AppSettings = appSettings ?? IoC.Kernel.Get<TAppSettings>();

            var httpContext = httpContextWrapper?.Invoke() ?? (System.Web.HttpContext.Current != null ? new HttpContextWrapper(System.Web.HttpContext.Current) : null);
            if (httpContext != null)
            {
                ControllerContext = new ControllerContext(httpContext, new RouteData(), this);
            }
        }

        protected TSessionStore SessionStore { get; }

        protected TAppSettings AppSettings { get; }

        /// <summary>
        /// The API of the tenant the request address belongs to; null, with a null configuration,
        /// when no tenant matches.
        /// </summary>
        protected TellaLinInstance CreateTellaLinInstance(out IMandantenConfiguration mandantenConfig)
        {
            try
            {
                mandantenConfig = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(Request.Url);
            }
            catch (MandantNotFoundException ex)
            {
                TechLogService.LogError(GetType(), ex.Message);
                mandantenConfig = null;
            }

            return mandantenConfig == null ? null : new TellaLinInstance(new Uri(mandantenConfig.ApplicationBaseUrl));
        }

        /// <summary>The error of an AJAX (data table) call as JSON: { error: message }.</summary>
        protected ActionResult GetErrorResultForAjaxCall(Exception ex)
        {
            TechLogService.LogException(GetType(), ex);
            return Json(new { error = ex.Message }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>The error of an AJAX (data table editor) call as JSON: { data: [], error: message }.</summary>
        protected ActionResult GetEditorResultForAjaxCall(Exception ex)
        {
            TechLogService.LogException(GetType(), ex);
            return Json(new { data = new object[0], error = ex.Message }, JsonRequestBehavior.AllowGet);
        }
    }
}
