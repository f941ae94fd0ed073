/*
 * A user profile as a member of a group: optional group id and type, a required member type, and
 * deletion and primary-group flags ordered at 480.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class UserGroupSaveMemberDto : UserProfileDto
    {
        #region Public Properties

        [DataMember]
        public Guid? GroupId { get; set; }

        [DataMember]
        public GroupType GroupType { get; set; }

        [DataMember(IsRequired = true)]
        public GroupMemberType MemberType { get; set; }

        [DataMember(Order=480)]
        public bool IsDeleted { get; set; }

        [DataMember(Order=480)]
        public bool IsPrimaryGroup { get; set; }

        /// <summary>
        /// Not serialized and derived from MemberType. Setting true writes Assistant, and setting
        /// false always writes Member, whatever MemberType held before.
        /// </summary>
        [IgnoreDataMember]
        public bool IsAssistant 
        {
            get => MemberType == GroupMemberType.Assistant;
            set => MemberType = value ? GroupMemberType.Assistant : GroupMemberType.Member;
        }
        #endregion
    }
}
