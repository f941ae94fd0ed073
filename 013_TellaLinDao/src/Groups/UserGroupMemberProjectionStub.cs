/*
 * Read view of one group membership that adds the group's name and has no IsDeleted flag, unlike
 * UserGroupMemberStub.
 */
using System;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Groups
{
    public class UserGroupMemberProjectionStub : AuditEntityStub, IUserGroupMemberProjection
    {
        public Guid UserGroupId { get; set; }

        public GroupType GroupType { get; set; }

        public Guid UserId { get; set; }

        public GroupMemberType MemberType { get; set; }

        public bool IsPrimaryGroup { get; set; }

        public string GroupName { get; set; }
    }
}
