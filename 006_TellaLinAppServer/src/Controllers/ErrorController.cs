using System.Web.Mvc;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    /// <summary>
    /// Error pages the other controllers send the visitor to.
    /// </summary>
    public class ErrorController : BaseController
    {
        /// <summary>
        /// Shown when the logon is refused for want of a valid licence (see AccountControllerBase).
        /// </summary>
        [AllowAnonymous]
        public ActionResult InvalidLicense()
        {
            return View();
        }
    }
}
