using System;
using System.Collections.Generic;
using TellaLin.Enums.Groups;
using TellaLin.Dao.Organizations;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Groups
{
    /// <summary>
    /// Entity of UserGroup
    /// </summary>
    public interface IUserGroup : IOrganizationUnit
    {
        /// <summary>
        /// Group name
        /// </summary>
        string GroupName { get; set; }

        /// <summary>
        /// Group type
        /// </summary>
        GroupType GroupType { get; set; }
        
        /// <summary>
        /// Leader identifier (Id of the user)
        /// </summary>
        Guid GroupLeaderId { get; set; }
        
        /// <summary>
        /// Members of the group
        /// </summary>
        List<IUserGroupMember> GroupMembers { get; set; }
        
        /// <summary>
        /// If the user group has its own tax data
        /// </summary>
        bool HasOwnTaxData { get; set; }
        
        /// <summary>
        /// If the user group belongs to a parent user group
        /// </summary>
        Guid? ParentUserGroupId { get; set; }
    }
}
