/*
 * One user's membership in a user group, with group type, member type, a primary-group flag, a
 * deletion flag and audit fields.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Groups
{
    public class UserGroupMemberStub : AuditEntityStub, IUserGroupMember
    {
        public Guid UserGroupId { get; set; }

        public GroupType GroupType { get; set; }

        public Guid UserId { get; set; }

        public GroupMemberType MemberType { get; set; }

        public bool IsDeleted { get; set; }

        public bool IsPrimaryGroup { get; set; }
    }
}
