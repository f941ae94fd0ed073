// Stand-in for the product's core server (not in these files): its sign-in check. Every stand-in
// service checks the caller's TpAuthentication here against the users in the data file.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Globalization;
    using System.Linq;
    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Core;
    using TellaLin.Enums.Users;
    using TellaLin.Module.Infrastructure.Authentication;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.Core;

    public static class CoreAuth
    {
        /// <summary>Logon name of the background service's technical account.</summary>
        public const string TechnicalUser = "tp_background";

        /// <summary>Module whose password key makes the technical account's daily password.</summary>
        public const string TechnicalModuleKey = "TpCoreDb";

        /// <summary>TpUser that signs in with an OAuth2 user id in place of the password (Azure AD).</summary>
        public const string OAuth2User = "*";

        /// <summary>
        /// Checks user name and password hash against the stored users. Returns the user, or null
        /// with an authentication fault telling why the sign-in was refused.
        /// </summary>
        public static UserRecord Check(TpAuthentication authentication, out TpFault fault)
        {
            TpFault refusal = null;
            var user = CoreStore.Read(d => Check(d, authentication, out refusal));
            fault = refusal;
            return user;
        }

        /// <summary>The same check on data already read.</summary>
        public static UserRecord Check(CoreData data, TpAuthentication authentication, out TpFault fault)
        {
            fault = null;
            if (string.IsNullOrEmpty(authentication?.TpUser))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoLogonName);
                return null;
            }

            var password = PasswordEncrypt.CutHashPrefix(authentication.TpHashedPwd);
            if (authentication.TpUser == OAuth2User)
            {
                var connected = string.IsNullOrEmpty(password) ? null : data.Users.FirstOrDefault(u => !u.IsDeleted && u.OAuth2UserId == password);
                return Active(connected, out fault);
            }

            var user = FindByLogonName(data, authentication.TpUser);
            if (user == null)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.UserProfileNotFound);
                return null;
            }

            if (string.IsNullOrEmpty(password))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.PasswordRequired);
                return null;
            }

            var expected = user.UserAccountType == UserAccountType.TechincalAccount ? TechnicalPasswordHash() : user.Md5PassHash;
            if (!string.Equals(expected, password, StringComparison.OrdinalIgnoreCase))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.IncorrectPassword);
                return null;
            }

            return Active(user, out fault);
        }

        /// <summary>
        /// The profile the caller acts for: TpAuthentication.Identity (logon name or id) when set and
        /// different from the signed-in user, else the signed-in user. Only administrators and the
        /// technical account may act for someone else.
        /// </summary>
        public static UserRecord Identity(CoreData data, TpAuthentication authentication, UserRecord principal, out TpFault fault)
        {
            fault = null;
            var identity = authentication?.Identity;
            if (string.IsNullOrEmpty(identity) || string.Equals(identity, principal.LogonName, StringComparison.OrdinalIgnoreCase) || identity == principal.Id.ToString())
            {
                return principal;
            }

            if (!IsAdministrator(principal))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.DataBelongsToDifferentProfile);
                return null;
            }

            var user = Guid.TryParse(identity, out var id) ? data.Users.FirstOrDefault(u => u.Id == id && !u.IsDeleted) : FindByLogonName(data, identity);
            if (user == null)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.IdentityProfileNotFound);
            }

            return user;
        }

        /// <summary>Administrators and the technical account see and change every profile.</summary>
        public static bool IsAdministrator(UserRecord user) =>
            user.UserAccountType == UserAccountType.TechincalAccount || user.Rights == UserRights.Admin;

        public static UserRecord FindByLogonName(CoreData data, string logonName) =>
            data.Users.FirstOrDefault(u => !u.IsDeleted && string.Equals(u.LogonName, logonName, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Today's password hash of the technical account: SHA1 of the invariant short date around
        /// the module's password key, as the background service and the portal compute it.
        /// </summary>
        public static string TechnicalPasswordHash()
        {
            var key = IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey(TechnicalModuleKey);
            var date = TimeHelper.Today.ToString(CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
            return AuthentificationHelper.GetSha1Hash(date + key + date);
        }

        private static UserRecord Active(UserRecord user, out TpFault fault)
        {
            fault = null;
            if (user == null)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.UserProfileNotFound);
                return null;
            }

            if (!user.IsActiveOn(TimeHelper.Today))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.UserLockedOut);
                return null;
            }

            return user;
        }
    }
}
