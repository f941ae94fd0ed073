/*
 * Action filter that stops the action when the session holds no TpAuthentication under
 * "tpAuthentication"; a missing session counts the same way. Normal requests are signed out of the
 * "ApplicationCookie" scheme and redirected to the auto-login page. AJAX requests instead get a
 * JSON body with the absolute logon URL.
 */
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Web.Infrastructure.Models;

namespace TellaLin.Web.Infrastructure
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class SessionExpireAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!filterContext.HttpContext.Request.IsAjaxRequest())
            {
                if (!(filterContext.HttpContext.Session?["tpAuthentication"] is TpAuthentication))
                {
                    filterContext.HttpContext.GetOwinContext().Authentication.SignOut("ApplicationCookie");
                    filterContext.Result = new RedirectResult("~/Account/AutoLogin");
                    return;
                }
            }

            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                if (!(filterContext.HttpContext.Session?["tpAuthentication"] is TpAuthentication))
                {
                    // 440 is not a standard HTTP status, so client script can tell an expired
                    // session apart from ordinary errors.
                    filterContext.HttpContext.Response.StatusCode = 440;
                    filterContext.HttpContext.Response.Write(Json.Encode(new SessionExpiredModel(PathHelper.ToAbsoluteUrl("~/Account/LogOn"))));
                    // Without this, IIS may replace the JSON body with its own error page for a
                    // non-success status.
                    filterContext.HttpContext.Response.TrySkipIisCustomErrors = true;
                    filterContext.HttpContext.Response.End();
                    return;
                }
            }

            // Reached only when the session holds a valid authentication object.
            base.OnActionExecuting(filterContext);
        }
    }
}
