// Stand-in for Microsoft.AspNet.Identity.Core.dll (not served here): users, the user store and
// the user manager that makes a user's claims identity, with the members the callers in this
// repository use.
using System;
using System.Security.Claims;
using System.Threading.Tasks;

namespace Microsoft.AspNet.Identity
{
    public interface IUser<out TKey>
    {
        TKey Id { get; }
        string UserName { get; set; }
    }

    public interface IUserStore<TUser, in TKey> : IDisposable where TUser : class, IUser<TKey>
    {
        Task CreateAsync(TUser user);
        Task UpdateAsync(TUser user);
        Task DeleteAsync(TUser user);
        Task<TUser> FindByIdAsync(TKey userId);
        Task<TUser> FindByNameAsync(string userName);
    }

    public interface IUserStore<TUser> : IUserStore<TUser, string> where TUser : class, IUser<string>
    {
    }

    public static class DefaultAuthenticationTypes
    {
        public const string ApplicationCookie = "ApplicationCookie";
    }

    public class UserManager<TUser, TKey> : IDisposable where TUser : class, IUser<TKey> where TKey : IEquatable<TKey>
    {
        public UserManager(IUserStore<TUser, TKey> store)
        {
            Store = store ?? throw new ArgumentNullException(nameof(store));
        }

        protected internal IUserStore<TUser, TKey> Store { get; set; }

        /// <summary>An identity of the given type naming the user by id and user name.</summary>
        public virtual Task<ClaimsIdentity> CreateIdentityAsync(TUser user, string authenticationType)
        {
            var identity = new ClaimsIdentity(authenticationType, ClaimTypes.Name, ClaimTypes.Role);
            identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, Convert.ToString(user.Id), ClaimValueTypes.String));
            identity.AddClaim(new Claim(ClaimTypes.Name, user.UserName ?? string.Empty, ClaimValueTypes.String));
            return Task.FromResult(identity);
        }

        public void Dispose() => Store.Dispose();
    }

    public class UserManager<TUser> : UserManager<TUser, string> where TUser : class, IUser<string>
    {
        public UserManager(IUserStore<TUser> store) : base(store)
        {
        }
    }
}
