/*
 * User group built on OrganizationUnitStub that adds a group name, type, leader, member list,
 * tax-data flag and an optional parent group.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Organizations;
using TellaLin.Enums.Groups;

namespace TellaLin.Dao.Groups
{
    public class UserGroupStub : OrganizationUnitStub, IUserGroup
    {
        public string GroupName { get; set; }

        public GroupType GroupType { get; set; }

        public Guid GroupLeaderId { get; set; }

        public List<IUserGroupMember> GroupMembers { get; set; }

        public bool HasOwnTaxData { get; set; }

        public Guid? ParentUserGroupId { get; set; }

        /// <summary>
        /// Overrides the base Name so that it reads and writes GroupName.
        /// </summary>
        public override string Name
        {
            get => GroupName;
            set => GroupName = value;
        }
    }
}
