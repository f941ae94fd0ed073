using System.Web;
using System.Web.Mvc;
using Microsoft.Owin.Security;

namespace TellaLin.Web.Infrastructure.Authentication
{
    /// <summary>
    /// Asks the OWIN authentication of the given provider to sign the visitor in; the provider
    /// sends the browser back to the redirect address afterwards.
    /// </summary>
    public class ChallengeResult : HttpUnauthorizedResult
    {
        public ChallengeResult(string provider, string redirectUri)
        {
            LoginProvider = provider;
            RedirectUri = redirectUri;
        }

        public string LoginProvider { get; }

        public string RedirectUri { get; }

        public override void ExecuteResult(ControllerContext context)
        {
            var properties = new AuthenticationProperties { RedirectUri = RedirectUri };
            context.HttpContext.GetOwinContext().Authentication.Challenge(properties, LoginProvider);
        }
    }
}
