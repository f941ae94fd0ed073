// Stand-in for the product's core server (not in these files): the authentication service
// (/Api/TpAuth.svc) on the users in the stand-in's data file. Operations no job calls throw
// NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Dao.Settings;
    using TellaLin.Enums.Core;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.Core;

    public class TpAuthenticationServiceImpl : ITpAuthenticationService
    {
        private static readonly IInternalAuthentication Authentication = new InternalAuthentication();

        public ValidatedAuthenticationDto ValidateAuthentication(out TpFault fault, TpAuthentication authentication, string[] applicationKeys)
        {
            return Authentication.ValidateAuthentication(out fault, authentication, applicationKeys);
        }

        public ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, out ProductLine licensedProductLine)
        {
            return Authentication.ValidateAuthenticationWithProductLine(out fault, authentication, applicationKeys, out licensedProductLine);
        }

        /// <summary>The profiles the caller covers: all active ones for administrators, else the members of the groups the caller leads and the caller.</summary>
        public List<UserProfileDto> GetCoveredUserProfiles(out TpFault fault, TpAuthentication authentication)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                d.Covered(identity).Select(u => u.ToDto<UserProfileDto>()).ToList());
        }

        /// <summary>The profiles holding a licence of the applications: none, as the stand-in serves no licence.</summary>
        public List<UserProfileDto> GetLicensedUserProfiles(out TpFault fault, TpAuthentication authentication, string[] applicationKeys)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => new List<UserProfileDto>());
        }

        public List<UserProfileDto> SearchAuthorizedUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                d.Authorized(principal, identity, userSearchDto).Select(u => u.ToDto<UserProfileDto>()).ToList());
        }

        public List<UserLogonDto> SearchUserLogons(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                d.Authorized(principal, identity, userSearchDto).Select(u => u.ToDto<UserLogonDto>()).ToList());
        }

        /// <summary>Sets the password hash of the profile the caller acts for.</summary>
        public void SetPassword(out TpFault fault, TpAuthentication authentication, string newHashedPwd)
        {
            ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => { identity.Md5PassHash = newHashedPwd; }, change: true);
        }

        /// <summary>Connects the caller's profile with a user of an OAuth2 provider; null values disconnect it.</summary>
        public void ConnectWithOAuth2(out TpFault fault, TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider)
        {
            ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
            {
                identity.OAuth2UserId = oAuth2UserId;
                identity.OAuth2Provider = oAuth2Provider;
            }, change: true);
        }

        /// <summary>The tenant's self-registration settings and logon method; asked before signing in, so no sign-in is needed.</summary>
        public AutoregistrationDto GetAutoRegistration(out TpFault fault, TpAuthentication authentication, string clientVersion)
        {
            return ServiceCall.Run(GetType(), out fault, () =>
            {
                var dto = PrilaVia.Utils.Mapping.Mapper.Map(CoreStore.Read(d => d.Setting<IAutoregistration, AutoregistrationStub>()), new AutoregistrationDto());
                dto.ServerLogonMethod = IoC.Kernel.Get<IApplicationServerSettings>().GetEmployeeLogonMethod(authentication?.CustomerToken);
                return dto;
            });
        }

        public void SaveAutoRegistration(out TpFault fault, TpAuthentication authentication, AutoregistrationDto autoregistration)
        {
            ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                d.SaveSetting<IAutoregistration>(PrilaVia.Utils.Mapping.Mapper.Map(autoregistration, new AutoregistrationStub())), change: true, administratorOnly: true);
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public void IsDatabaseValid(TpAuthentication authentication, string[] moduleKeys, out TpFault fault) => throw new NotSupportedException();

        public void GetPrincipalAndIdentityProfile(out TpFault fault, TpAuthentication authentication, out UserProfileDto principalDto, out UserProfileDto identityDto) => throw new NotSupportedException();

        public List<UserProfileDto> SearchCoveredUsers(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto) => throw new NotSupportedException();
    }
}
