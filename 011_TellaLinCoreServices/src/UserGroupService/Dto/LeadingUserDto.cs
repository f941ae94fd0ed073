/*
 * Extends a user profile with that user's rights, group, group type and leader type, plus the id,
 * logon name, name and email of a covered user. Every member is optional, and GroupType and
 * LeaderType are ordered at 460, after the unordered members.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class LeadingUserDto : UserProfileDto
    {
        [DataMember]
        public UserRights Rights { get; set; }

        [DataMember]
        public Guid CoveredUserId { get; set; }

        [DataMember]
        public string CoveredLogonName { get; set; }

        [DataMember]
        public string CoveredUserName { get; set; }

        [DataMember]
        public string CoveredEmail { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public Guid? GroupId { get; set; }

        [DataMember(Order=460)]
        public GroupType GroupType { get; set; }

        [DataMember(Order=460)]
        public LeaderType LeaderType { get; set; }
    }
}
