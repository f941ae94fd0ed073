// Stand-in for the product's core server (not in these files): the user profile service
// (/Api/TpUserProfiles.svc) on the users in the stand-in's data file. Operations no job calls
// throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.Services;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Core;
    using TellaLin.Core.Services.ProfileService;
    using TellaLin.Core.Services.ProfileService.Dto;
    using TellaLin.Dao.Settings;
    using TellaLin.Enums.Users;
    using TellaLin.Interfaces.UserService;
    using TellaLin.Module.Infrastructure.Core;

    /// <summary>
    /// The profile operations run through ServiceCall on the shared data, except
    /// CreateNewUserProfile, which writes through CoreStore.Write and checks the caller itself with
    /// CoreAuth. Loads go through Visible: with no ids it returns just the acting profile, and
    /// otherwise it drops unknown ids and, for non-administrators, every id but their own. When the
    /// caller's own sign-in fails, as when self-registering, the new profile keeps the password
    /// hash signed in with; a caller who did sign in creates it with no hash. With directLogon the
    /// new account is then signed in through InternalAuthentication, and the method returns null
    /// with that fault if the sign-in fails, though the profile stays stored. SaveUserProfileRights
    /// throws on the first unknown id.
    /// </summary>
    public class UserProfileServiceImpl : IUserProfileService
    {
        /// <summary>
        /// Creates a profile whose logon name is the authentication's Identity, else its TpUser, and
        /// whose display name is userName. Administrators may always; anyone else only when the
        /// tenant allows self-registration, and then for the name signed in with. The new
        /// profile takes the rights of copyFromUserId (else the registration's default rights) and
        /// joins the given groups. With directLogon the new user's sign-in is checked, which needs
        /// a licence of the applications.
        /// </summary>
        public UserProfileRightsDto CreateNewUserProfile(out TpFault fault, TpAuthentication authentication, string userName, Guid? copyFromUserId, Guid? teamId, Guid? departmentId, Guid? branchId,
            string[] applicationKeys, bool directLogon, out List<string> permissions)
        {
            permissions = null;
            var created = ServiceCall.Run(GetType(), out fault, () => CoreStore.Write(d =>
            {
                var registration = d.Setting<IAutoregistration, AutoregistrationStub>();
                var caller = CoreAuth.Check(d, authentication, out var callerFault);
                var logonName = string.IsNullOrEmpty(authentication?.Identity) ? authentication?.TpUser : authentication.Identity;
                if (caller == null || !CoreAuth.IsAdministrator(caller))
                {
                    if (!registration.IsAutoregistrationAllowed || !string.Equals(logonName, authentication?.TpUser, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new RefusedException(callerFault ?? TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.InsufficientRights));
                    }
                }

                if (CoreAuth.FindByLogonName(d, logonName) != null)
                {
                    throw new UserAlreadyExistsException(logonName);
                }

                var template = copyFromUserId == null ? null : d.Find(copyFromUserId.Value);
                var user = new UserRecord
                {
                    Id = Guid.NewGuid(),
                    LogonName = logonName,
                    UserName = string.IsNullOrEmpty(userName) ? logonName : userName,
                    Rights = template?.Rights ?? registration.DefaultUserRights,
                    Culture = template?.Culture ?? authentication?.Culture,
                    Md5PassHash = caller == null ? PasswordOf(authentication) : null,
                    DateOfJoining = TimeHelper.Today,
                };
                d.Users.Add(user);
                foreach (var groupId in new[] { teamId, departmentId, branchId }.Where(g => g != null))
                {
                    d.UserGroups.FirstOrDefault(g => g.Id == groupId.Value)?.Members.Add(user.Id);
                }

                return user.ToDto<UserProfileRightsDto>();
            }));

            if (created == null || !directLogon)
            {
                return created;
            }

            var validated = new InternalAuthentication().ValidateAuthentication(out fault, new TpAuthentication(authentication) { TpUser = created.LogonName, Identity = null }, applicationKeys);
            permissions = validated?.ValidatedPermissions;
            return fault == null ? created : null;
        }

        public List<UserProfileDefaultsDto> LoadUserProfileDefaults(out TpFault fault, TpAuthentication authentication, Guid[] userIds)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => Visible(d, principal, identity, userIds).Select(u => u.ToDto<UserProfileDefaultsDto>()).ToList());
        }

        public List<UserProfileSensitiveDto> LoadUserProfileSensitive(out TpFault fault, TpAuthentication authentication, Guid[] userIds)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => Visible(d, principal, identity, userIds).Select(u => u.ToDto<UserProfileSensitiveDto>()).ToList());
        }

        public List<UserProfileRightsDto> LoadUserProfileRights(out TpFault fault, TpAuthentication authentication, Guid[] userIds)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => Visible(d, principal, identity, userIds).Select(u => u.ToDto<UserProfileRightsDto>()).ToList());
        }

        /// <summary>Sets the rights of the given profiles (administrators only) and returns them as stored.</summary>
        public List<UserProfileRightsDto> SaveUserProfileRights(out TpFault fault, TpAuthentication authentication, List<UserProfileRightsDto> rights)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => rights.Select(r =>
            {
                var user = d.Find(r.Id) ?? throw new UserNotFoundException(r.Id.ToString());
                user.Rights = r.UserRights;
                return user.ToDto<UserProfileRightsDto>();
            }).ToList(), change: true, administratorOnly: true);
        }

        /// <summary>The stored pictures of the given profiles in the format's size; profiles without a picture are left out.</summary>
        public List<UserProfileImageDto> DownloadProfileImages(out TpFault fault, TpAuthentication authentication, ImageFormat imageFormat, Guid[] userIds)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => (userIds ?? new Guid[0]).Select(d.Find)
                .Where(u => u?.ProfileImage != null)
                .Select(u =>
                {
                    var image = u.ToDto<UserProfileImageDto>();
                    image.ImageFormat = imageFormat;
                    image.ImageData = ProfileImages.ToFormat(u.ProfileImage, imageFormat);
                    return image;
                }).ToList());
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public void InitializeUserProfiles(out TpFault fault, TpAuthentication authentication, InitializeUserProfileDto initializeDto) => throw new NotSupportedException();

        public List<UserProfileDetailsDto> LoadUserProfileDetails(out TpFault fault, TpAuthentication authentication, Guid[] userIds) => throw new NotSupportedException();

        public List<UserProfileDataDto> ExportUserProfileData(out TpFault fault, TpAuthentication authentication, UserSearchDto search) => throw new NotSupportedException();

        public List<UserProfileDataDto> ImportUserProfileData(out TpFault fault, TpAuthentication authentication, List<UserProfileDataDto> userProfiles) => throw new NotSupportedException();

        public List<UserProfileDetailsDto> SaveUserProfileDetails(out TpFault fault, TpAuthentication authentication, List<UserProfileDetailsDto> details) => throw new NotSupportedException();

        public List<UserProfileSensitiveDto> SaveUserProfileSensitive(out TpFault fault, TpAuthentication authentication, List<UserProfileSensitiveDto> sensitive) => throw new NotSupportedException();

        public List<UserProfileDefaultsDto> SaveUserProfileDefaults(out TpFault fault, TpAuthentication authentication, List<UserProfileDefaultsDto> defaults) => throw new NotSupportedException();

        public void UploadProfileImage(out TpFault fault, TpAuthentication authentication, UserProfileImageDto[] profileImages) => throw new NotSupportedException();

        public List<UserDSGVOInfoDto> SearchUserProfilesToDelete(out TpFault fault, TpAuthentication authentication, int olderThanYears, UserSearchDto userSearchDto) => throw new NotSupportedException();

        public void DeleteUserProfileDataOlderThan(out TpFault fault, TpAuthentication authentication, int olderThanYears, Guid[] userIds) => throw new NotSupportedException();

        /// <summary>
        /// The profiles asked for that the caller may see: no ids means the profile the caller acts
        /// for; administrators see every profile, others only their own.
        /// </summary>
        private static IEnumerable<UserRecord> Visible(CoreData data, UserRecord principal, UserRecord identity, Guid[] userIds)
        {
            if (userIds == null || userIds.Length == 0)
            {
                return new[] { identity };
            }

            return userIds.Select(data.Find).Where(u => u != null && (CoreAuth.IsAdministrator(principal) || u.Id == identity.Id));
        }

        /// <summary>A self-registering user keeps the password signed in with.</summary>
        private static string PasswordOf(TpAuthentication authentication) =>
            TellaLin.Module.Infrastructure.Authentication.PasswordEncrypt.CutHashPrefix(authentication?.TpHashedPwd);
    }
}
