using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;
using Microsoft.Owin.Security;

namespace TellaLin.Web.Infrastructure.Authentication
{
    /// <summary>
    /// Signs users in with the application cookie, one per request (see TpStartup). The password
    /// is checked before, by the membership provider.
    /// </summary>
    public class TpSignInManager : SignInManager<TpLoginUser, string>
    {
        public TpSignInManager(TpUserManager userManager, IAuthenticationManager authenticationManager)
            : base(userManager, authenticationManager)
        {
        }

        public static TpSignInManager Create(IdentityFactoryOptions<TpSignInManager> options, IOwinContext context)
        {
            return new TpSignInManager(context.GetUserManager<TpUserManager>(), context.Authentication);
        }
    }
}
