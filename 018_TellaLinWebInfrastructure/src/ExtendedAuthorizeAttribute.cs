/*
 * Keeps Ajax callers from being redirected to a logon page when authorization fails. They instead
 * get status 401 and a JSON body whose url field holds the absolute logon address. Non-Ajax
 * requests get the base attribute's handling.
 */
namespace TellaLin.Web.Infrastructure
{
    using System;
    using System.Net;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;

    /// <summary>
    /// An extended authorization attribute hiding the implementation of handling ajax request and returning
    /// a json result.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public class ExtendedAuthorizeAttribute : AuthorizeAttribute
    {
        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                filterContext.HttpContext.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
                filterContext.HttpContext.Response.Write(
                    Json.Encode(
                        new
                        {
                            url = PathHelper.ToAbsoluteUrl("~/Account/LogOn")
                        }));
                // Asks IIS not to replace the 401 body with its custom error page. End then stops
                // the request, so nothing else is written after the JSON.
                filterContext.HttpContext.Response.TrySkipIisCustomErrors = true;
                filterContext.HttpContext.Response.End();
            }
            else
            {
                base.HandleUnauthorizedRequest(filterContext);
            }
        }
    }
}
