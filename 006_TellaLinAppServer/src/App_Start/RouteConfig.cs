using System.Web.Mvc;
using System.Web.Routing;

namespace TellaLin.AppServer.App_Start
{
    /// <summary>
    /// URL routes of the portal.
    /// </summary>
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // The WCF services (Api/*.svc) hosted by this application are not MVC requests.
            routes.IgnoreRoute("{*service}", new { service = @".*\.svc(/.*)?" });

            // Module links are built as ~/Module/{action}/{moduleKey} (e.g. ~/Module/Install/TpCoreDb).
            routes.MapRoute(
                name: "Module",
                url: "Module/{action}/{moduleKey}",
                defaults: new { controller = "Module", action = "Index", moduleKey = UrlParameter.Optional },
                namespaces: new[] { "TellaLin.AppServer.Controllers" });

            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Home", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "TellaLin.AppServer.Controllers" });
        }
    }
}
