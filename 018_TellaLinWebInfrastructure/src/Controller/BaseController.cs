using System.Globalization;
using System.Threading;
using System.Web.Mvc;
using System.Web.Routing;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;

namespace TellaLin.Web.Infrastructure.Controller
{
    /// <summary>
    /// Base of the portal's controllers: every action runs in the language the visitor chose
    /// (language cookie) or else the one the browser asks for.
    /// </summary>
    public class BaseController : System.Web.Mvc.Controller
    {
        public BaseController(ITechLogService techLogService = null)
        {
            TechLogService = techLogService ?? IoC.TechLogService;
        }

        protected ITechLogService TechLogService { get; }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // LanguageKey values are the Windows locale ids of the languages.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo((int)new CurrentLanguageStore().GetPreferredLanguage());
        }
    }
}
