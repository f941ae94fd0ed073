/*
 * Declares the WCF contract for user profiles, which are split into four parts: details, sensitive
 * data, defaults and rights. Each part is loaded by an array of user ids and saved as a list that
 * the save returns. The contract also creates and initializes profiles, exports and imports
 * profile data, moves profile images, and finds and deletes profiles by age in years. Every
 * operation takes an out TpFault first, and all except Sanity require a TpAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService {
    [ServiceContract]
    public interface IUserProfileService {
        #region Methods

        /// <summary>
        /// Creation can copy from an existing user and place the profile in a team, department and
        /// branch, all given as optional nullable Guids. The granted permissions come back as a
        /// separate out list beside the rights DTO.
        /// </summary>
        [OperationContract]
        UserProfileRightsDto CreateNewUserProfile(
            out TpFault fault,
            TpAuthentication authentication,
            string userName,
            Guid? copyFromUserId,
            Guid? teamId,
            Guid? departmentId,
            Guid? branchId,
            string[] applicationKeys,
            bool directLogon,
            out List<string> permissions);

        [OperationContract]
        void InitializeUserProfiles(
            out TpFault fault,
            TpAuthentication authentication,
            InitializeUserProfileDto initializeDto);

        /// <summary>
        /// Each profile part has its own load and save pair, so sensitive data can be fetched or
        /// written separately from details, defaults or rights.
        /// </summary>
        [OperationContract]
        List<UserProfileDetailsDto> LoadUserProfileDetails(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] userIds);

        [OperationContract]
        List<UserProfileSensitiveDto> LoadUserProfileSensitive(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] userIds);

        [OperationContract]
        List<UserProfileDefaultsDto> LoadUserProfileDefaults(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] userIds);

        [OperationContract]
        List<UserProfileRightsDto> LoadUserProfileRights(
            out TpFault fault,
            TpAuthentication authentication,
            Guid[] userIds);

        /// <summary>
        /// Export filters with the UserSearchDto from AuthenticationService.Dto, and import takes
        /// and returns lists of the same UserProfileDataDto shape.
        /// </summary>
        [OperationContract]
        List<UserProfileDataDto> ExportUserProfileData(
            out TpFault fault,
            TpAuthentication authentication,
            AuthenticationService.Dto.UserSearchDto search);

        [OperationContract]
        List<UserProfileDataDto> ImportUserProfileData(
            out TpFault fault,
            TpAuthentication authentication,
            List<UserProfileDataDto> userProfiles);

        [OperationContract]
        List<UserProfileDetailsDto> SaveUserProfileDetails(
            out TpFault fault,
            TpAuthentication authentication,
            List<UserProfileDetailsDto> details);

        [OperationContract]
        List<UserProfileSensitiveDto> SaveUserProfileSensitive(
            out TpFault fault,
            TpAuthentication authentication,
            List<UserProfileSensitiveDto> sensitive);

        [OperationContract]
        List<UserProfileDefaultsDto> SaveUserProfileDefaults(
            out TpFault fault,
            TpAuthentication authentication,
            List<UserProfileDefaultsDto> defaults);

        [OperationContract]
        List<UserProfileRightsDto> SaveUserProfileRights(
            out TpFault fault,
            TpAuthentication authentication,
            List<UserProfileRightsDto> rights);

        [OperationContract]
        void UploadProfileImage(
            out TpFault fault,
            TpAuthentication authentication,
            UserProfileImageDto[] profileImages);

        /// <summary>
        /// A single ImageFormat applies to all ids in the call; uploads take an array, while
        /// downloads return a list.
        /// </summary>
        [OperationContract]
        List<UserProfileImageDto> DownloadProfileImages(
            out TpFault fault,
            TpAuthentication authentication,
            ImageFormat imageFormat,
            Guid[] userIds);

        /// <summary>
        /// The search returns UserDSGVOInfoDto entries, while DeleteUserProfileDataOlderThan takes
        /// the same whole-number olderThanYears together with explicit user ids.
        /// </summary>
        [OperationContract]
        List<UserDSGVOInfoDto> SearchUserProfilesToDelete(out TpFault fault,
         TpAuthentication authentication,
         int olderThanYears,
         AuthenticationService.Dto.UserSearchDto userSearchDto);

        [OperationContract]
        void DeleteUserProfileDataOlderThan(out TpFault fault,
         TpAuthentication authentication,
         int olderThanYears,
         Guid[] userIds);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
