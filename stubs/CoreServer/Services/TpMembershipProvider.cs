// Stand-in for the product's core server (not in these files): the membership provider of the
// web portals (System.Web.Security.Membership), checking the users in the stand-in's data file.
// A sign-in keeps the authentication in the session ("tpAuthentication") and the reason of a
// refusal under "lastLogonError", where the portal's session store reads them. Members no page
// calls throw NotSupportedException.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Specialized;
    using System.Linq;
    using System.Threading;
    using System.Web;
    using System.Web.Security;
    using PrilaVia.Utils;
    using PrilaVia.Utils.IoC;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Enums.Users;
    using TellaLin.Module.Infrastructure.Authentication;
    using TellaLin.Module.Infrastructure.Configuration;

    public class TpMembershipProvider : MembershipProvider
    {
        public override string ApplicationName { get; set; } = "TellaLin.AppServer";

        public override void Initialize(string name, NameValueCollection config)
        {
            if (!string.IsNullOrEmpty(config?["applicationName"]))
            {
                ApplicationName = config["applicationName"];
                config.Remove("applicationName");
            }

            // A null or empty name becomes the class name here, whereas ProviderBase.Initialize on
            // its own throws for a null or empty provider name.
            base.Initialize(string.IsNullOrEmpty(name) ? nameof(TpMembershipProvider) : name, config);
        }

        /// <summary>
        /// Checks logon name and password (plain, or a hash marked with the hash prefix) for the
        /// tenant of the current request.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            var hash = PasswordEncrypt.CutHashPrefix(PasswordEncrypt.EncryptWithMd5ForMembershipProvider(password));
            var authentication = new TpAuthentication(Thread.CurrentThread.CurrentUICulture.Name, CurrentCustomerToken(), username, hash, ApplicationName);
            var user = CoreAuth.Check(authentication, out var fault);

            var session = HttpContext.Current?.Session;
            if (session != null)
            {
                session["lastLogonError"] = fault?.Message;
                if (user != null)
                {
                    session["tpAuthentication"] = authentication;
                }
            }

            return user != null;
        }

        /// <summary>The tenant's active users: user name is the name shown, the provider key the logon name.</summary>
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            var users = CoreStore.Read(d => d.Users.Where(u => u.UserAccountType == UserAccountType.UserAccount && u.IsActiveOn(TimeHelper.Today))
                                                   .OrderBy(u => u.SaveAsName, StringComparer.CurrentCultureIgnoreCase)
                                                   .ToList());
            totalRecords = users.Count;
            var collection = new MembershipUserCollection();
            foreach (var user in users.Skip((int)Math.Min((long)pageIndex * pageSize, int.MaxValue)).Take(pageSize))
            {
                collection.Add(ToMembershipUser(user));
            }

            return collection;
        }

        /// <summary>The user of a name shown or logon name.</summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            var user = CoreStore.Read(d => d.Users.FirstOrDefault(u => !u.IsDeleted && string.Equals(u.SaveAsName, username, StringComparison.CurrentCultureIgnoreCase))
                                          ?? CoreAuth.FindByLogonName(d, username));
            return user == null ? null : ToMembershipUser(user);
        }

        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            var user = CoreStore.Read(d => CoreAuth.FindByLogonName(d, providerUserKey?.ToString()));
            return user == null ? null : ToMembershipUser(user);
        }

        public override bool EnablePasswordRetrieval => false;

        public override bool EnablePasswordReset => false;

        public override bool RequiresQuestionAndAnswer => false;

        public override int MaxInvalidPasswordAttempts => int.MaxValue;

        public override int PasswordAttemptWindow => 0;

        public override bool RequiresUniqueEmail => false;

        public override MembershipPasswordFormat PasswordFormat => MembershipPasswordFormat.Hashed;

        public override int MinRequiredPasswordLength => 0;

        public override int MinRequiredNonAlphanumericCharacters => 0;

        public override string PasswordStrengthRegularExpression => string.Empty;

        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) => throw new NotSupportedException();

        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) => throw new NotSupportedException();

        public override string GetPassword(string username, string answer) => throw new NotSupportedException();

        public override bool ChangePassword(string username, string oldPassword, string newPassword) => throw new NotSupportedException();

        public override string ResetPassword(string username, string answer) => throw new NotSupportedException();

        public override void UpdateUser(MembershipUser user) => throw new NotSupportedException();

        public override bool UnlockUser(string userName) => throw new NotSupportedException();

        public override string GetUserNameByEmail(string email) => throw new NotSupportedException();

        public override bool DeleteUser(string username, bool deleteAllRelatedData) => throw new NotSupportedException();

        public override int GetNumberOfUsersOnline() => throw new NotSupportedException();

        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();

        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();

        private MembershipUser ToMembershipUser(UserRecord user)
        {
            var joined = user.DateOfJoining ?? DateTime.MinValue;
            return new MembershipUser(Name, user.SaveAsName, user.LogonName, user.Email, null, null, user.IsActiveOn(TimeHelper.Today), false,
                joined, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>Customer token of the tenant the current request's address belongs to; null without a request or tenant.</summary>
        private static string CurrentCustomerToken()
        {
            var url = HttpContext.Current?.Request.Url;
            return url == null ? null : IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(url)?.CustomerToken;
        }
    }
}
