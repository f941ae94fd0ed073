/*
 * Defines the logon data contracts: a fault carrying an authentication failure reason, a base user
 * profile, and a logon view that extends the profile with rights, entry times and lock state. The
 * base profile registers its derived contracts as known types, so any of them can travel where a
 * UserProfileDto is declared.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.AuthenticationService.Dto
{
    [Serializable]
    [DataContract]
    public class TpAuthenticationFault : TpFault
    {
        public TpAuthenticationFault()
        {
        }

        [DataMember]
        public AuthenticationFailure Failure { get; set; }
    }

    [Serializable]
    [DataContract]
    public class UserLogonDto : UserProfileDto
    {
        [DataMember]
        public UserRights Rights { get; set; }

        [DataMember]
        public DateTime? FirstEntry { get; set; }

        [DataMember]
        public DateTime? LastEntry { get; set; }

        [DataMember]
        public bool IsUserProfileInactive { get; set; }

        /// <summary>
        /// Members with an explicit Order are serialized after the unordered ones, so LockedUpTo
        /// and IsInCoverage follow IsUserProfileInactive, and OAuth2Provider (Order 530) comes
        /// last.
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? LockedUpTo { get; set; }

        [DataMember(Order = 2)]
        public bool IsInCoverage { get; set; }

        [DataMember(Order = 530)]
        public string OAuth2Provider { get; set; }
    }

    /// <summary>
    /// Each KnownType entry lets the DataContractSerializer accept that derived type where
    /// UserProfileDto is declared; an unlisted subclass sent through a base-typed member raises a
    /// SerializationException.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
    [KnownType(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
    [KnownType(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
    [KnownType(typeof(UserLogonDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
    [KnownType(typeof(TellaLin.Core.Services.ProfileService.Dto.UserDSGVOInfoDto))]
    [KnownType(typeof(TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto))]
    public class UserProfileDto
    {
        /// <summary>
        /// With IsRequired, deserialization throws when Id, SaveAsName or LogonName is absent,
        /// while UserName and Email may be omitted and stay null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Id { get; set; }

        [DataMember(IsRequired = true)]
        public string SaveAsName { get; set; }

        [DataMember(IsRequired = true)]
        public string LogonName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Email { get; set; }
    }
}
