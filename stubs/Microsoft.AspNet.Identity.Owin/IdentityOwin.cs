// Stand-in for Microsoft.AspNet.Identity.Owin.dll (not served here): one user manager and sign-in
// manager per OWIN request, and the sign-in manager that signs a user in with an identity from
// the user manager; the members the callers in this repository use.
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;
using Microsoft.Owin.Security;

namespace Microsoft.AspNet.Identity.Owin
{
    public class IdentityFactoryOptions<T> where T : IDisposable
    {
    }

    public class SignInManager<TUser, TKey> : IDisposable where TUser : class, IUser<TKey> where TKey : IEquatable<TKey>
    {
        public SignInManager(UserManager<TUser, TKey> userManager, IAuthenticationManager authenticationManager)
        {
            UserManager = userManager ?? throw new ArgumentNullException(nameof(userManager));
            AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
        }

        public string AuthenticationType { get; set; } = DefaultAuthenticationTypes.ApplicationCookie;

        public UserManager<TUser, TKey> UserManager { get; set; }

        public IAuthenticationManager AuthenticationManager { get; set; }

        public virtual Task<ClaimsIdentity> CreateUserIdentityAsync(TUser user) => UserManager.CreateIdentityAsync(user, AuthenticationType);

        /// <summary>Records the sign-in; the cookie middleware of AuthenticationType issues the cookie.</summary>
        public virtual async Task SignInAsync(TUser user, bool isPersistent, bool rememberBrowser)
        {
            var identity = await CreateUserIdentityAsync(user).ConfigureAwait(false);
            AuthenticationManager.SignIn(new AuthenticationProperties { IsPersistent = isPersistent }, identity);
        }

        public void Dispose()
        {
        }
    }

    public static class SignInManagerExtensions
    {
        public static void SignIn<TUser, TKey>(this SignInManager<TUser, TKey> manager, TUser user, bool isPersistent, bool rememberBrowser)
            where TUser : class, IUser<TKey> where TKey : IEquatable<TKey>
        {
            manager.SignInAsync(user, isPersistent, rememberBrowser).GetAwaiter().GetResult();
        }
    }

    public static class OwinContextExtensions
    {
        private const string KeyPrefix = "AspNet.Identity.Owin:";

        public static T Get<T>(this IOwinContext context) => context.Get<T>(KeyPrefix + typeof(T).AssemblyQualifiedName);

        public static IOwinContext Set<T>(this IOwinContext context, T value) => context.Set(KeyPrefix + typeof(T).AssemblyQualifiedName, value);

        public static TManager GetUserManager<TManager>(this IOwinContext context) => context.Get<TManager>();
    }
}

namespace Owin
{
    public static class AppBuilderExtensions
    {
        /// <summary>Creates the object at the start of every request and keeps it in the OWIN context.</summary>
        public static IAppBuilder CreatePerOwinContext<T>(this IAppBuilder app, Func<IdentityFactoryOptions<T>, IOwinContext, T> createCallback) where T : class, IDisposable
        {
            var options = new IdentityFactoryOptions<T>();
            return app.Use((context, next) =>
            {
                context.Set(createCallback(options, context));
                return next();
            });
        }
    }
}
