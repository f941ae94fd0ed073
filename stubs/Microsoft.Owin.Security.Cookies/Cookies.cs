// Stand-in for Microsoft.Owin.Security.Cookies.dll (Katana; not served here): cookie
// authentication. A valid ticket cookie sets the request user; a sign-in for this authentication
// type issues the cookie, a sign-out deletes it, and a 401 is sent to the login path.
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Cookies;
using Microsoft.Owin.Security.DataHandler;
using Microsoft.Owin.Security.DataProtection;

namespace Microsoft.Owin.Security.Cookies
{
    public class CookieAuthenticationOptions
    {
        public string AuthenticationType { get; set; } = "Cookies";

        /// <summary>Where an unauthenticated request that ends in 401 is redirected (with ReturnUrl).</summary>
        public PathString LoginPath { get; set; }

        public string CookieName { get; set; }

        public TimeSpan ExpireTimeSpan { get; set; } = TimeSpan.FromDays(14);

        public ISecureDataFormat<AuthenticationTicket> TicketDataFormat { get; set; }
    }

    public class CookieAuthenticationMiddleware : OwinMiddleware
    {
        private readonly CookieAuthenticationOptions options;

        public CookieAuthenticationMiddleware(OwinMiddleware next, CookieAuthenticationOptions options) : base(next)
        {
            this.options = options;
        }

        public override Task Invoke(IOwinContext context)
        {
            var ticket = options.TicketDataFormat.Unprotect(context.Request.Cookies[options.CookieName]);
            // Only the expiry is checked here, and this stub never reissues the cookie. Katana's
            // default sliding expiration renews it once more than half its lifetime has passed.
            if (ticket != null && (ticket.Properties.ExpiresUtc == null || ticket.Properties.ExpiresUtc > DateTimeOffset.UtcNow))
            {
                // The ticket's identity replaces any user already on the request. Katana's active
                // handlers add the identity to the existing principal instead.
                context.Request.User = new ClaimsPrincipal(ticket.Identity);
            }

            context.Response.OnSendingHeaders(_ => ApplyResponse(context), null);
            return Next.Invoke(context);
        }

        private void ApplyResponse(IOwinContext context)
        {
            var cookieOptions = new CookieOptions
            {
                Path = context.Request.PathBase.HasValue ? context.Request.PathBase.Value : "/",
                HttpOnly = true,
                Secure = context.Request.IsSecure,
            };

            var grant = context.Authentication.AuthenticationResponseGrant;
            var revoke = context.Authentication.AuthenticationResponseRevoke;
            if (grant?.Identity != null && grant.Identity.AuthenticationType == options.AuthenticationType)
            {
                var properties = grant.Properties;
                // Both dates are always overwritten here. Katana keeps an IssuedUtc or ExpiresUtc
                // that the caller already set and fills in only the one that is absent.
                properties.IssuedUtc = DateTimeOffset.UtcNow;
                properties.ExpiresUtc = properties.IssuedUtc + options.ExpireTimeSpan;
                if (properties.IsPersistent)
                {
                    cookieOptions.Expires = properties.ExpiresUtc.Value.UtcDateTime;
                }

                context.Response.Cookies.Append(options.CookieName, options.TicketDataFormat.Protect(new AuthenticationTicket(grant.Identity, properties)), cookieOptions);
            }
            else if (revoke != null && (revoke.AuthenticationTypes.Length == 0 || revoke.AuthenticationTypes.Contains(options.AuthenticationType)))
            {
                context.Response.Cookies.Delete(options.CookieName, cookieOptions);
            }

            // Without a named challenge any 401 goes to the login path; a named one only for this
            // type. AJAX requests keep their 401.
            var challenge = context.Authentication.AuthenticationResponseChallenge;
            var isAjax = context.Request.Headers.TryGetValue("X-Requested-With", out var requestedWith) && requestedWith.Contains("XMLHttpRequest");
            if (context.Response.StatusCode == 401 && options.LoginPath.HasValue && !isAjax
                && (challenge == null || challenge.AuthenticationTypes.Length == 0 || challenge.AuthenticationTypes.Contains(options.AuthenticationType)))
            {
                var request = context.Request;
                var returnUrl = request.PathBase.Value + request.Path.Value + (request.QueryString.Length > 0 ? "?" + request.QueryString : string.Empty);
                context.Response.Redirect(request.PathBase.Value + options.LoginPath.Value + "?ReturnUrl=" + Uri.EscapeDataString(returnUrl));
            }
        }
    }
}

namespace Owin
{
    public static class CookieAuthenticationExtensions
    {
        /// <summary>The ticket is protected by the app's data protection provider unless the options name a format.</summary>
        public static IAppBuilder UseCookieAuthentication(this IAppBuilder app, CookieAuthenticationOptions options)
        {
            options.CookieName = options.CookieName ?? ".AspNet." + options.AuthenticationType;
            options.TicketDataFormat = options.TicketDataFormat
                ?? new TicketDataFormat(app.CreateDataProtector(typeof(CookieAuthenticationMiddleware).FullName, options.AuthenticationType));
            return app.Use(typeof(CookieAuthenticationMiddleware), options);
        }
    }
}
