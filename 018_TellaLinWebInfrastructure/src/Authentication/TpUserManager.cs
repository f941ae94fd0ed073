/*
 * Supplies the ASP.NET Identity user manager for TpLoginUser, built over a TpUserStore.
 */
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;

namespace TellaLin.Web.Infrastructure.Authentication
{
    /// <summary>The user manager over TpUserStore, one per request (see TpStartup).</summary>
    public class TpUserManager : UserManager<TpLoginUser>
    {
        public TpUserManager(IUserStore<TpLoginUser> store)
            : base(store)
        {
        }

        /// <summary>
        /// Has the factory shape CreatePerOwinContext takes; options and context are ignored.
        /// </summary>
        public static TpUserManager Create(IdentityFactoryOptions<TpUserManager> options, IOwinContext context)
        {
            // Each call gets its own new store.
            return new TpUserManager(new TpUserStore());
        }
    }
}
