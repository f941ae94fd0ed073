// Stand-in for the product's core server (not in these files): the Windows sign-in service
// (/WinApi/TpWinAuth.svc). A plain stand-in: it takes the caller's Windows logon name as the
// host hands it over (Mono's hosting has no Windows authentication: the logon name then comes
// as the user name of a Basic Authorization header), finds the stored user of that logon name and signs in as that user;
// an unknown name is refused.
namespace TellaLin.Business.Service.Implementation
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Threading;
    using System.Web;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Core;
    using TellaLin.Module.Infrastructure.Core;

    public class TpWinAuthenticationServiceImpl : ITpWinAuthenticationService
    {
        /// <summary>Origin of the authentications this service hands out.</summary>
        public const string Origin = "Windows";

        public TpAuthentication AuthenticateUser(out TpAuthenticationFault fault, string culture, string customerToken)
        {
            var windowsName = CallerName();
            IoC.TechLogService.LogMethodInvocation(GetType(), nameof(AuthenticateUser), windowsName, customerToken);
            if (string.IsNullOrEmpty(windowsName))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoWindowsPrincipal);
                return null;
            }

            // "DOMAIN\user" signs in as "user" unless a profile has the full name.
            var shortName = windowsName.Substring(windowsName.LastIndexOf('\\') + 1);
            var user = CoreStore.Read(d => CoreAuth.FindByLogonName(d, windowsName) ?? CoreAuth.FindByLogonName(d, shortName));
            if (user == null || !user.IsActiveOn(PrilaVia.Utils.TimeHelper.Today))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(user == null ? AuthenticationFailure.UserProfileNotFound : AuthenticationFailure.UserLockedOut);
                return null;
            }

            if (string.IsNullOrEmpty(user.Md5PassHash))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.PasswordRequired);
                return null;
            }

            fault = null;
            return new TpAuthentication(culture, customerToken, user.LogonName, user.Md5PassHash, Origin);
        }

        /// <summary>The caller's Windows name: from the WCF security context, the web request or the thread.</summary>
        private static string CallerName()
        {
            var security = ServiceSecurityContext.Current;
            if (security != null && !security.IsAnonymous && !string.IsNullOrEmpty(security.PrimaryIdentity?.Name))
            {
                return security.PrimaryIdentity.Name;
            }

            var webUser = HttpContext.Current?.User?.Identity;
            if (webUser != null && webUser.IsAuthenticated)
            {
                return webUser.Name;
            }

            var threadUser = Thread.CurrentPrincipal?.Identity;
            if (threadUser != null && threadUser.IsAuthenticated)
            {
                return threadUser.Name;
            }

            var properties = OperationContext.Current?.IncomingMessageProperties;
            var request = properties != null && properties.TryGetValue(HttpRequestMessageProperty.Name, out var value) ? value as HttpRequestMessageProperty : null;
            var header = request?.Headers[System.Net.HttpRequestHeader.Authorization];
            if (header == null || !header.StartsWith("Basic ", System.StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            var credentials = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(header.Substring(6).Trim()));
            return credentials.Split(':')[0];
        }
    }
}
