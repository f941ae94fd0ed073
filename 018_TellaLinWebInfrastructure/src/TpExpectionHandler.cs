/*
 * Turns unhandled MVC action exceptions of the configured ExceptionType into the configured error
 * view. The view's model is a HandleErrorInfo holding the exception, controller and action. The
 * filter logs the exception and its route, marks it handled, and clears a response that still has
 * status 200. It then signs the user out of the application cookie.
 */
using System;
using System.Net;
using System.Web;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;

namespace TellaLin.Web.Infrastructure
{
    /// <summary>
    /// this is the global exception handler for tp 4.0
    /// </summary>
    public class TpExpectionHandler : HandleErrorAttribute
    {
        public ITechLogService TechLogService { get; set; }

        public TpExpectionHandler()
        {
            this.TechLogService = IoC.Kernel.Get<ITechLogService>();
        }

        /// <inheritdoc />
        public override void OnException(ExceptionContext filterContext)
        {
            // Exceptions of other types are left unhandled for other filters.
            if (!this.ExceptionType.IsInstanceOfType(filterContext.Exception)) return;

            var controllerName = (string)filterContext.RouteData.Values["controller"];
            var actionName = (string)filterContext.RouteData.Values["action"];
            var model = new HandleErrorInfo(filterContext.Exception, controllerName, actionName);
            filterContext.Result = new ViewResult
            {
                ViewName = this.View,
                MasterName = this.Master,
                ViewData = new ViewDataDictionary<HandleErrorInfo>(model),
                TempData = filterContext.Controller.TempData
            };

            this.TechLogService.LogException(this.GetType(), filterContext.Exception);
            this.TechLogService.LogError(this.GetType(), "controller: " + controllerName + ", action: " + actionName);

            filterContext.ExceptionHandled = true;
            // Only a response that still has status 200 is cleared and kept from IIS custom error
            // pages.
            if (filterContext.HttpContext.Response.StatusCode == (int) HttpStatusCode.OK)
            {
                filterContext.HttpContext.Response.Clear();
                filterContext.HttpContext.Response.TrySkipIisCustomErrors = true;
            }


            // An InvalidOperationException from the sign-out is ignored, so a failed sign-out does
            // not replace the error view.
            try{ IoC.Kernel.Get<HttpContextBase>().GetOwinContext().Authentication.SignOut("ApplicationCookie"); }
            catch (InvalidOperationException){}
        }
    }
}
