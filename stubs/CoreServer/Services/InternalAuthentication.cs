// Stand-in for the product's core server (not in these files): the in-process authentication
// that the app server's own WCF services and the update provider use. It signs in against the
// users in the stand-in's data file (CoreAuth) and maps the tenant's database connection.
namespace TellaLin.Core.Services.AuthenticationService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Web;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Core;
    using TellaLin.Enums.Core;
    using TellaLin.Enums.Users;
    using TellaLin.Interfaces;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.Core;
    using TellaLin.Module.Infrastructure.DatabaseProvider;
    using TellaLin.Module.Infrastructure.LicensingService;
    using TellaLin.Module.Infrastructure.Mandant;

    public class InternalAuthentication : IInternalAuthentication
    {
        /// <summary>Id of the built-in IT support profile.</summary>
        public static readonly Guid IT_SUPPORT_ID = new Guid(TpConst.IT_SUPPORT_ID);

        /// <summary>Right every signed-in user has.</summary>
        public const string LogonRight = "core@logon";

        /// <summary>Right of administrators and the technical account.</summary>
        public const string AdministrateRight = "core@administrate";

        /// <summary>Right to add and delete time entries (Edit up to Admin).</summary>
        public const string ManageTimeEntriesRight = "timeEntries@manage";

        /// <summary>Right to save the whole running entry (Edit up to Admin).</summary>
        public const string ManageLoggingRight = "logging@manage";

        /// <summary>Right to save the logging settings (Full and Admin).</summary>
        public const string LoggingSettingsRight = "logging@settings";

        // The last authentication on this thread; one instance serves every caller.
        [ThreadStatic] private static Guid identityId;
        [ThreadStatic] private static Guid principalId;
        [ThreadStatic] private static bool isTechnicalAccount;
        [ThreadStatic] private static string customerToken;

        public Guid IdentityId => identityId;

        public Guid PrincipalId => principalId;

        public bool IsTechnicalAccount => isTechnicalAccount;

        /// <summary>
        /// Maps the tenant's connection for a user named in the authentication; the password is
        /// not checked (in-process callers only).
        /// </summary>
        public ITellaLinConnection MapTellaLinConnection(TpAuthentication authentication, out TpFault fault)
        {
            return MapTellaLinConnection(authentication, out fault, out _);
        }

        public ITellaLinConnection MapTellaLinConnection(TpAuthentication authentication, out TpFault fault, out ICoreUser user)
        {
            user = null;
            var principal = CoreStore.Read(d => string.IsNullOrEmpty(authentication?.TpUser) ? null : CoreAuth.FindByLogonName(d, authentication.TpUser));
            if (principal == null)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(
                    string.IsNullOrEmpty(authentication?.TpUser) ? AuthenticationFailure.NoLogonName : AuthenticationFailure.UserProfileNotFound);
                return null;
            }

            var connection = Connect(authentication, principal, principal, out fault);
            if (connection != null)
            {
                user = new CoreUserStub { UserId = principal.Id, LogonName = principal.LogonName, UserName = principal.UserName, Email = principal.Email, UserCode = principal.UserCode };
            }

            return connection;
        }

        public ITellaLinConnection Evaluate(TpAuthentication authentication, out TpFault fault, string neededRight = LogonRight, string[] applicationKeys = null)
        {
            var users = CoreStore.Read(d =>
            {
                var signedIn = CoreAuth.Check(d, authentication, out var checkFault);
                var acting = signedIn == null ? null : CoreAuth.Identity(d, authentication, signedIn, out checkFault);
                return (signedIn, acting, checkFault);
            });

            fault = users.checkFault;
            if (fault != null)
            {
                return null;
            }

            if (neededRight == AdministrateRight && !CoreAuth.IsAdministrator(users.signedIn))
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.InsufficientRights);
                return null;
            }

            var connection = Connect(authentication, users.signedIn, users.acting, out fault);
            if (connection == null || applicationKeys == null || applicationKeys.Length == 0)
            {
                return connection;
            }

            if (!CheckLicenseForIdentity(connection, applicationKeys, out var licenseFault, out _))
            {
                fault = licenseFault;
                return null;
            }

            return connection;
        }

        /// <summary>The stand-in serves no licence: every check is refused.</summary>
        public bool CheckLicenseForIdentity(ITellaLinConnection connection, string[] applicationKeys, out TpLicenseFault licenseFault, out string applicationKey)
        {
            applicationKey = null;
            licenseFault = new TpLicenseFault { LicensingState = LicensingState.NoLicense, Message = ExceptionResources.UserNotLicensedException };
            return false;
        }

        public IEnumerable<ICoreUser> ApplyCoverage(ITellaLinConnection connection, out TpFault fault, IEnumerable<Guid> userIds)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<IEntity> ApplyCoverage(ITellaLinConnection connection, out TpFault fault, TellaLin.Enums.CustomFields.SourceData source, IEnumerable<Guid> staticIds, bool sensitiveData = false)
        {
            throw new NotSupportedException();
        }

        public ValidatedAuthenticationDto ValidateAuthentication(out TpFault fault, TpAuthentication authentication, string[] applicationKeys)
        {
            return ValidateAuthenticationWithProductLine(out fault, authentication, applicationKeys, out _);
        }

        /// <summary>
        /// Signs in and checks the licence of the given applications; as no licence is ever valid,
        /// a sign-in that names applications is refused with a licence fault.
        /// </summary>
        public ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, out ProductLine licensedProductLine)
        {
            licensedProductLine = ProductLine.Undefined;
            var connection = Evaluate(authentication, out fault, LogonRight, applicationKeys);
            if (connection == null)
            {
                return null;
            }

            var user = CoreStore.Read(d => d.Users.First(u => u.Id == identityId));
            var signedIn = CoreStore.Read(d => d.Users.First(u => u.Id == principalId));

            // An OAuth2 sign-in ("*" and the provider's user id) gets the user's own credentials.
            var isOAuth2 = authentication.TpUser == CoreAuth.OAuth2User;
            return new ValidatedAuthenticationDto(authentication)
            {
                TpUser = signedIn.LogonName,
                TpHashedPwd = isOAuth2 ? signedIn.Md5PassHash : authentication.TpHashedPwd,
                CustomerToken = customerToken,
                UserId = user.Id,
                OpenIdProvider = user.OAuth2Provider,
                ValidatedPermissions = Permissions(user.Rights, CoreAuth.IsAdministrator(user)),
            };
        }

        /// <summary>
        /// The permissions of stored rights. UserRights has no member per permission, so they follow
        /// its levels: everyone logs on; Edit up to Admin also manage time entries and the running
        /// entry, Full and Admin also the logging settings; administrators (Admin, the technical
        /// account) also administrate. View and below and the other rights keep the restricted paths.
        /// </summary>
        public static List<string> Permissions(UserRights rights, bool administrator = false)
        {
            var level = administrator ? UserRights.Admin : rights;
            var permissions = new List<string> { LogonRight };
            if (level == UserRights.Admin)
            {
                permissions.Add(AdministrateRight);
            }

            if (level >= UserRights.Edit && level <= UserRights.Admin)
            {
                permissions.AddRange(new[] { ManageTimeEntriesRight, ManageLoggingRight });
            }

            if (level >= UserRights.Full && level <= UserRights.Admin)
            {
                permissions.Add(LoggingSettingsRight);
            }

            return permissions;
        }

        public bool ValidateIdentitySwitch(ITellaLinConnection connection, out TpFault fault)
        {
            throw new NotSupportedException();
        }

        public bool ValidateIdentitySwitch(ITellaLinConnection connection, Guid identityId, out TpFault fault)
        {
            throw new NotSupportedException();
        }

        public bool ValidateIdentitySwitch(ITellaLinConnection connection, ICoreUser identity, out TpFault fault)
        {
            throw new NotSupportedException();
        }

        public void InvalidateAuthentication(TpAuthentication authentication)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The tenant's database connection, acting for the given user. The tenant is the one of
        /// the customer token, or without a token the one of the address the call came to.
        /// </summary>
        private static ITellaLinConnection Connect(TpAuthentication authentication, UserRecord principal, UserRecord identity, out TpFault fault)
        {
            fault = null;
            IMandantenConfiguration config = null;
            var configHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
            try
            {
                var address = OperationContext.Current?.IncomingMessageHeaders?.To ?? HttpContext.Current?.Request.Url;
                config = !string.IsNullOrWhiteSpace(authentication.CustomerToken)
                    ? configHandler.GetConfigurationByCustomerToken(authentication.CustomerToken)
                    : address == null ? null : configHandler.GetMandantenConfigByUrl(address);
            }
            catch (MandantNotFoundException)
            {
            }

            if (config == null)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoDatabaseConnection);
                return null;
            }

            principalId = principal.Id;
            identityId = identity.Id;
            isTechnicalAccount = principal.UserAccountType == UserAccountType.TechincalAccount;
            customerToken = config.CustomerToken;
            return new TellaLinConnection(config.ConnectionString) { CurrentUserId = identity.Id, UserName = identity.LogonName };
        }
    }
}
