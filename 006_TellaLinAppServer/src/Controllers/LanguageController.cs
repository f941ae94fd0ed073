/*
 * Switches the user's preferred language. Each of the three actions stores one LanguageKey through
 * CurrentLanguageStore. It then sends the browser back to the referring page, or to Home/Index
 * when the request carries no referrer, so the user stays on the page they switched from.
 */
using System.Web;
using System.Web.Mvc;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    public class LanguageController : Controller
    {
        private readonly CurrentLanguageStore languageStore;
        /// <summary>
        /// Wraps HttpContext.Current as it is when the controller is constructed, so it always
        /// refers to the request that created this controller.
        /// </summary>
        private readonly HttpContextBase context;

        public LanguageController()
        {
            languageStore = new CurrentLanguageStore();
            context = new HttpContextWrapper(System.Web.HttpContext.Current);
        }

        public ActionResult German()
        {
            languageStore.SetPreferredLanguage(LanguageKey.De);

            // UrlReferrer is null when the browser sent no Referer header, for example after a
            // typed-in address.
            if (context.Request.UrlReferrer != null)
            {
                return Redirect(context.Request.UrlReferrer.AbsoluteUri);
            }
            else
            {
                return RedirectToAction("Index", "Home");
            }
        }

        public ActionResult English()
        {
            languageStore.SetPreferredLanguage(LanguageKey.En);

            if (context.Request.UrlReferrer != null)
            {
                return Redirect(context.Request.UrlReferrer.AbsoluteUri);
            }
            else
            {
                return RedirectToAction("Index", "Home");
            }
        }

        public ActionResult French()
        {
            languageStore.SetPreferredLanguage(LanguageKey.Fr);

            if (context.Request.UrlReferrer != null)
            {
                return Redirect(context.Request.UrlReferrer.AbsoluteUri);
            }
            else
            {
                return RedirectToAction("Index", "Home");
            }
        }
    }
}
