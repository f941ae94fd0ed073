/*
 * OWIN middleware that, when a request carries a "cc" query value, turns the request's
 * authenticated principal into an encrypted login payload and redirects to a caller-given local
 * address with it. Requests without that value pass straight to the next middleware. Requests with
 * it end here, because Next is not invoked on that branch. Invoke looks the user up through
 * AuthenticateUser, then serializes the result with the check code and a UTC timestamp and
 * encrypts it. IsLocalRedirect decides whether the redirect happens or a 400 is returned.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Microsoft.Owin;
using Newtonsoft.Json;
using Ninject;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.AuthenticationService.Mappings;
using TellaLin.Core.Services.Core;
using TellaLin.Dao.Users;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Web.Utils.Encryption;

namespace TellaLin.Update.Authentication
{
    public class UpdateProviderWinAuth : Microsoft.Owin.OwinMiddleware
    {
        protected ServiceSettings ServiceSettings { get; }

        /// <summary>
        /// Dependencies are resolved from the IoC kernel once, at construction, and kept in
        /// get-only properties, so every request handled by this instance shares them.
        /// </summary>
        public UpdateProviderWinAuth(OwinMiddleware next)
            : base(next)
        {
            Authentication = IoC.Kernel.Get<IInternalAuthentication>();
            UserServiceBl = IoC.Kernel.Get<IUserService>();
            TechModuleProvider = IoC.Kernel.Get<ITechModuleProvider>();
            TechLogService = IoC.TechLogService;
            ServiceSettings = IoC.Kernel.Get<ServiceSettings>();
        }

        protected IUserService UserServiceBl { get; }

        protected IInternalAuthentication Authentication { get; }

        protected ITechModuleProvider TechModuleProvider { get; }

        protected ITechLogService TechLogService { get; }

        public override async Task Invoke(IOwinContext context)
        {
            TechLogService.LogMethodInvocation(typeof(UpdateProviderWinAuth), nameof(Invoke), context.Request.Uri.AbsoluteUri);

            // An absent or empty check code hands the request on unchanged; any other value makes
            // this middleware write the response itself.
            var checkCode = context.Request.Query.Get("cc");
            if (string.IsNullOrEmpty(checkCode))
            {
                //check if missing code parameter
                await Next.Invoke(context);
            }

            else
            {

                //try to authenticate
                TpAuthentication authentication = null;
                // With no principal attached, AuthenticateUser is skipped and an unauthenticated
                // payload is still encrypted and sent back.
                if (context.Authentication.User != null)
                {
                    // A missing token falls back to the literal "default", which becomes the
                    // customer token for the connection lookup.
                    var customerToken = context.Request.Query.Get("token") ?? "default";
                    IoC.TechLogService.LogFieldContent(typeof(UpdateProviderWinAuth),"context.Authentication.User.Identity.Name",context.Authentication.User.Identity.Name);
                    // The culture comes from the current thread's UI culture; only whether the
                    // result is null decides the branch below.
                    authentication = AuthenticateUser(out var fault, System.Threading.Thread.CurrentThread.CurrentUICulture.Name, context.Authentication.User.Identity.Name,customerToken);
                }

                //encrypt query parameters
                var encrypter = new QuerystringParameterEncrypter();
                string paramStr = null;

                LoginQueryParameter loginParams = null;
                if (authentication != null)
                {
                    IoC.TechLogService.LogFieldContent(typeof(UpdateProviderWinAuth),nameof(authentication),authentication.TpUser);
                    // Ticks are taken in UTC, in 100-nanosecond units, so the value does not
                    // depend on the server's time zone.
                    loginParams = new LoginQueryParameter
                    {
                        IsAuthenticated = true,
                        TpAuthentication = authentication,
                        Checkcode = checkCode,
                        Timestamp = TimeHelper.Now().ToUniversalTime().Ticks
                    };
                }
                else
                {
                    IoC.TechLogService.LogFieldContent(typeof(UpdateProviderWinAuth), nameof(authentication), "not authenticated with owin");
                    loginParams = new LoginQueryParameter
                    {
                        IsAuthenticated = false,
                        Checkcode = checkCode,
                        Timestamp = TimeHelper.Now().ToUniversalTime().Ticks
                    };
                }

                // The whole payload, including the TpAuthentication when one was built, is
                // JSON-serialized first and then encrypted into a single string.
                paramStr = encrypter.Encrypt(JsonConvert.SerializeObject(loginParams));

                //inform client about creds outcome

                var redirectUri = context.Request.Query.Get("redirectUri");
                IoC.TechLogService.LogFieldContent(typeof(UpdateProviderWinAuth),"redirectUri", redirectUri);
                // The target is checked only after the payload is built; a rejected target gets a
                // bare 400 with no redirect.
                if (!IsLocalRedirect(context, redirectUri))
                {
                    context.Response.StatusCode = 400;
                    return;
                }
                // The payload is joined with '&', so redirectUri is expected to hold a query
                // string already: "/client?x=1" becomes "/client?x=1&u=<payload>".
                var uriStr = $"{redirectUri}&u={paramStr}";
                context.Response.Redirect(uriStr);
            }
        }

        private static bool IsLocalRedirect(IOwinContext context, string redirectUri)
        {
            if (string.IsNullOrEmpty(redirectUri))
                return false;
            if (redirectUri.StartsWith("/"))
                return !redirectUri.StartsWith("//") && !redirectUri.StartsWith("/\\");
            if (!Uri.TryCreate(redirectUri, UriKind.Absolute, out var uri))
                return false;
            return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
                && string.Equals(uri.Host, context.Request.Uri.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns a TpAuthentication carrying the user's stored password hash, or null with fault
        /// set when mapping fails, no user matches, or no hash is stored.
        /// </summary>
        protected TpAuthentication AuthenticateUser(out TpAuthenticationFault fault,
            string culture,
            string logonName,
            string customerToken)
        {
            TechLogService.LogMethodInvocation(typeof(UpdateProviderWinAuth),nameof(AuthenticateUser),culture,customerToken);
            // The connection is mapped with the fixed "tp_background" identity and no password,
            // since only a logon name is known here.
            var authentication = new TpAuthentication(culture,  customerToken, "tp_background", null,"Background service");
            var tellaLin = Authentication.MapTellaLinConnection(authentication, out var fault1);
            ITellaLinConnection tellaLinConnection;
            if (fault1 != null)
            {
                TechLogService.LogMethodResult(typeof(UpdateProviderWinAuth),fault1.Message);
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(default(AuthenticationFailure));
                fault.Message = fault1.Message;
                return null;
            }
            else
            {
                tellaLinConnection = tellaLin;
            }
            //find user
            var userSearch = new UserSearchDto
            {
                UserFiltering = UserFiltering.ByLogonName, 
                LogonName = logonName
            }.ToUserSearch(Authentication.PrincipalId);
            // The search is scoped to Authentication.PrincipalId; if several users match, the
            // first one returned is used.
            var users = UserServiceBl.SearchAuthorizedUsers(tellaLinConnection, userSearch).ToList();
            var user = users.FirstOrDefault();
            if (user == null)
            {
                TechLogService.LogMethodResult(typeof(UpdateProviderWinAuth),"User could not be found",logonName);
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.UserProfileNotFound);
                return null;
            }

            //check password presence
            if (string.IsNullOrEmpty(user.Md5PassHash))
            {
                TechLogService.LogMethodResult(typeof(UpdateProviderWinAuth),"No Password has been set",logonName);
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.PasswordRequired);
                return null;
            }

            // The user's own logon name and hash replace the background identity, and fault is set
            // to null on success.
            var userAuthentication = new TpAuthentication(culture, customerToken, user.LogonName, user.Md5PassHash, "Background service");
            TechLogService.LogMethodResult(typeof(UpdateProviderWinAuth),"User has been correctly authenticated",logonName);
            fault = null;
            return userAuthentication;
        }
    }
}
