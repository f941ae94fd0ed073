using System;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Groups
{
    /// <summary>
    /// Entity of user group member with some additional fields
    /// </summary>
    public interface IUserGroupMemberProjection : IAuditEntity
    {
        /// <summary>
        /// Name of the group
        /// </summary>
        string GroupName { get; set; }

        /// <summary>
        /// Relation to entity
        /// </summary>
        Guid UserGroupId { get; set; }

        /// <summary>
        /// Group user type (Device, Person, etc.)
        /// </summary>
        GroupType GroupType { get; set; }
        
        /// <summary>
        /// Relation to entity (Device, Person, etc.)
        /// </summary>
        Guid UserId { get; set; }
        
        /// <summary>
        /// Member type (Member, Assistant, etc.)
        /// </summary>
        GroupMemberType MemberType { get; set; }

        /// <summary>
        /// If the user group is the primary user group, or a secondary
        /// </summary>
        bool IsPrimaryGroup { get; set; }
    }
}
