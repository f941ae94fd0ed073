// Stand-in for the authentication part of Microsoft.Owin.dll (Katana; not served here): the
// authentication manager that records sign-in, sign-out and challenge for the authentication
// middleware, written from the callers in this repository.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Claims;

namespace Microsoft.Owin.Security
{
    public interface IAuthenticationManager
    {
        ClaimsPrincipal User { get; set; }
        AuthenticationResponseGrant AuthenticationResponseGrant { get; set; }
        AuthenticationResponseRevoke AuthenticationResponseRevoke { get; set; }
        AuthenticationResponseChallenge AuthenticationResponseChallenge { get; set; }
        void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities);
        void SignOut(AuthenticationProperties properties, params string[] authenticationTypes);
        void SignOut(params string[] authenticationTypes);
        void Challenge(AuthenticationProperties properties, params string[] authenticationTypes);
    }

    internal class AuthenticationManager : IAuthenticationManager
    {
        private readonly IOwinContext context;

        public AuthenticationManager(IOwinContext context)
        {
            this.context = context;
        }

        public ClaimsPrincipal User
        {
            get => context.Request.User as ClaimsPrincipal ?? (context.Request.User == null ? null : new ClaimsPrincipal(context.Request.User));
            set => context.Request.User = value;
        }

        public AuthenticationResponseGrant AuthenticationResponseGrant
        {
            get => context.Get<AuthenticationResponseGrant>("security.SignIn");
            set => context.Set("security.SignIn", value);
        }

        public AuthenticationResponseRevoke AuthenticationResponseRevoke
        {
            get => context.Get<AuthenticationResponseRevoke>("security.SignOut");
            set => context.Set("security.SignOut", value);
        }

        public AuthenticationResponseChallenge AuthenticationResponseChallenge
        {
            get => context.Get<AuthenticationResponseChallenge>("security.Challenge");
            set => context.Set("security.Challenge", value);
        }

        public void SignIn(AuthenticationProperties properties, params ClaimsIdentity[] identities)
        {
            // A sign-in here replaces any earlier grant and leaves a pending sign-out as it is.
            // Katana merges the new identities into an earlier grant and drops their types from a
            // pending sign-out. The cookie middleware checks the grant first, so here a sign-out
            // followed by a sign-in still issues the cookie.
            AuthenticationResponseGrant = new AuthenticationResponseGrant(new ClaimsPrincipal(identities), properties ?? new AuthenticationProperties());
        }

        /// <summary>Sign-outs add up: a later call adds its types to the earlier ones.</summary>
        public void SignOut(AuthenticationProperties properties, params string[] authenticationTypes)
        {
            // A pending sign-in is left untouched here. Katana's SignOut removes identities of the
            // signed-out types from an earlier grant.
            var prior = AuthenticationResponseRevoke?.AuthenticationTypes ?? new string[0];
            AuthenticationResponseRevoke = new AuthenticationResponseRevoke(prior.Concat(authenticationTypes).ToArray(), properties ?? AuthenticationResponseRevoke?.Properties ?? new AuthenticationProperties());
        }

        public void SignOut(params string[] authenticationTypes) => SignOut(null, authenticationTypes);

        public void Challenge(AuthenticationProperties properties, params string[] authenticationTypes)
        {
            context.Response.StatusCode = 401;
            var prior = AuthenticationResponseChallenge?.AuthenticationTypes ?? new string[0];
            AuthenticationResponseChallenge = new AuthenticationResponseChallenge(prior.Concat(authenticationTypes).ToArray(), properties ?? new AuthenticationProperties());
        }
    }

    public class AuthenticationProperties
    {
        private const string RedirectUriKey = ".redirect";
        private const string IsPersistentKey = ".persistent";
        private const string IssuedUtcKey = ".issued";
        private const string ExpiresUtcKey = ".expires";

        public AuthenticationProperties() : this(null)
        {
        }

        public AuthenticationProperties(IDictionary<string, string> dictionary)
        {
            Dictionary = dictionary ?? new Dictionary<string, string>(StringComparer.Ordinal);
        }

        public IDictionary<string, string> Dictionary { get; }

        public string RedirectUri
        {
            get => Dictionary.TryGetValue(RedirectUriKey, out var value) ? value : null;
            set => Set(RedirectUriKey, value);
        }

        public bool IsPersistent
        {
            get => Dictionary.ContainsKey(IsPersistentKey);
            set => Set(IsPersistentKey, value ? string.Empty : null);
        }

        public DateTimeOffset? IssuedUtc
        {
            get => GetDate(IssuedUtcKey);
            set => Set(IssuedUtcKey, value?.ToString("r", CultureInfo.InvariantCulture));
        }

        public DateTimeOffset? ExpiresUtc
        {
            get => GetDate(ExpiresUtcKey);
            set => Set(ExpiresUtcKey, value?.ToString("r", CultureInfo.InvariantCulture));
        }

        private DateTimeOffset? GetDate(string key) =>
            Dictionary.TryGetValue(key, out var text) && DateTimeOffset.TryParseExact(text, "r", CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var value) ? value : (DateTimeOffset?)null;

        private void Set(string key, string value)
        {
            if (value == null) Dictionary.Remove(key);
            else Dictionary[key] = value;
        }
    }

    public class AuthenticationResponseGrant
    {
        public AuthenticationResponseGrant(ClaimsPrincipal principal, AuthenticationProperties properties)
        {
            Principal = principal;
            Properties = properties;
        }

        public ClaimsPrincipal Principal { get; }
        public ClaimsIdentity Identity => Principal.Identities.FirstOrDefault();
        public AuthenticationProperties Properties { get; }
    }

    public class AuthenticationResponseRevoke
    {
        public AuthenticationResponseRevoke(string[] authenticationTypes, AuthenticationProperties properties)
        {
            AuthenticationTypes = authenticationTypes;
            Properties = properties;
        }

        public string[] AuthenticationTypes { get; }
        public AuthenticationProperties Properties { get; }
    }

    public class AuthenticationResponseChallenge
    {
        public AuthenticationResponseChallenge(string[] authenticationTypes, AuthenticationProperties properties)
        {
            AuthenticationTypes = authenticationTypes;
            Properties = properties;
        }

        public string[] AuthenticationTypes { get; }
        public AuthenticationProperties Properties { get; }
    }
}
