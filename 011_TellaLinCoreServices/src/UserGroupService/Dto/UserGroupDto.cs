/*
 * A user group modelled as an organization unit, with a name, type, leader, member list, tax-data
 * flag and optional parent group id. Name is overridden to read and write GroupName and is
 * excluded from serialization, so the name travels only once, as GroupName.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.OrganizationService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService.Dto
{
    [Serializable]
    [DataContract]
    public class UserGroupDto : OrganizationUnitDto
    {
        [DataMember(IsRequired = true)]
        public string GroupName { get; set; }

        [DataMember(IsRequired = true)]
        public GroupType GroupType { get; set; }

        [DataMember(IsRequired = true)]
        public UserProfileDto GroupLeader { get; set; }
        
        [DataMember(IsRequired = false)]
        public List<UserGroupMemberDto> GroupMembers { get; set; }

        [DataMember(Order=520)]
        public bool HasOwnTaxData { get; set; }

        [DataMember(Order=520)]
        public Guid? ParentUserGroupId { get; set; }

        /// <summary>
        /// Setting Name changes GroupName and the reverse, so the two can never differ.
        /// </summary>
        [IgnoreDataMember]
        public override string Name { get => GroupName; set => GroupName = value; }
    }
}
