using System.Web.Mvc;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.App_Start
{
    /// <summary>
    /// Global MVC filters of the portal.
    /// </summary>
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            // The portal's global exception handler (logs, shows the Error view).
            filters.Add(new TpExpectionHandler());
        }
    }
}
