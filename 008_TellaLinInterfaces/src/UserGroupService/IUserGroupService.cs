/*
 * Declares the contract for user groups: creating, loading, saving, searching and deleting groups,
 * and loading, saving and importing their memberships. Group creation and all membership members
 * take a GroupType, while load, save, search and delete by id do not.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Groups;
using TellaLin.Enums.Groups;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Interfaces.Core;

namespace TellaLin.Interfaces.UserGroupService
{
    public interface IUserGroupService : ITellaLinService
    {
        IUserGroup CreateUserGroup(ITellaLinConnection connection, GroupType groupType);

        IUserGroup LoadUserGroup(ITellaLinConnection connection, Guid userGroupId);

        IUserGroup SaveUserGroup(ITellaLinConnection connection, IUserGroup userGroup);

        List<IUserGroup> SearchUserGroups(ITellaLinConnection connection, IUserGroupSearch userGroupSearch);

        void DeleteUserGroups(ITellaLinConnection connection, IEnumerable<Guid> userGroupIds);

        /// <summary>
        /// Despite the parameter name userIds, members are looked up from UserGroupUserTuple
        /// entities of the business data access layer, not from plain Guids.
        /// </summary>
        List<IUserGroupMemberProjection> LoadUserGroupMembers(ITellaLinConnection connection, GroupType groupType, IEnumerable<TellaLin.Business.DataAccess.Entities.UserGroupUserTuple> userIds);

        void SaveUserGroupMembers(ITellaLinConnection connection, GroupType groupType, IEnumerable<IUserGroupMember> userGroupMembers);

        /// <summary>
        /// Takes new groups and member assignments together, so both arrive in a single call for
        /// the given GroupType.
        /// </summary>
        void ImportUserGroupAssignments(ITellaLinConnection connection, GroupType groupType, IEnumerable<IUserGroup> newGroups, IEnumerable<IUserGroupMember> userGroupMembers);
        
    }
}
