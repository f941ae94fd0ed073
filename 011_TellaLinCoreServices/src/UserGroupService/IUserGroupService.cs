using System;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.UserGroupService.Dto;
using TellaLin.Enums.Groups;

namespace TellaLin.Core.Services.UserGroupService
{
    /// <summary>
    /// WCF contract for user groups and their membership. As in the other contracts, errors come
    /// back in the out TpFault, which callers must check before using the result. Group creation,
    /// assignable-user search, assignment search and import are all scoped by a GroupType, so the
    /// same group id used with a different type can give other results. Renaming methods or
    /// parameters changes the wire contract.
    /// </summary>
    [ServiceContract]
    public interface IUserGroupService
    {
        /// <summary>
        /// Takes no authentication, so it can be called without a logged-on identity. Its name
        /// matches Sanity in the other contracts, which is allowed because operation names only
        /// need to be unique within one contract.
        /// </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);

        /// <summary>
        /// Returns a new UserGroup
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupDto CreateUserGroup(out TpFault fault, TpAuthentication authentication, GroupType groupType);

        /// <summary>
        /// Loads a UserGroup with the given id
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupDto LoadUserGroup(out TpFault fault, TpAuthentication authentication, Guid userGroupId);

        /// <summary>
        /// Saves a UserGroup with all other data
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupDto SaveUserGroup(out TpFault fault, TpAuthentication authentication, UserGroupDto userGroup);

        /// <summary>
        /// Returns all userGroups
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userGroupSearch">The search entity</param>
        [OperationContract]
        UserGroupDto[] SearchUserGroups(out TpFault fault, TpAuthentication authentication, UserGroupSearchDto userGroupSearch);

        /// <summary>
        /// Returns all userGroups
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userGroupSearch">The search entity</param>
        [OperationContract]
        UserGroupDto[] SearchCoveredUserGroups(out TpFault fault, TpAuthentication authentication, UserGroupSearchDto userGroupSearch);

        /// <summary>
        /// Deletes a user group 
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        void DeleteUserGroups(out TpFault fault, TpAuthentication authentication, Guid[] userGroupIds);

        /// <summary>
        /// Delivers a UserList of not added user
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupMemberDto[] SearchAssignableUsers(out TpFault fault, TpAuthentication authentication, GroupType groupType, Guid userGroupId);

        /// <summary>
        /// Delivers a UserList of added user with the possiblity to filter
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupMemberDto[] SearchUserGroupAssignments(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, GroupType groupType);

        /// <summary>
        /// Saves a list of UserGropuDto which holds all user to add or to remove
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        void SaveUserGroupAssignments(out TpFault fault, TpAuthentication authentication, UserGroupSaveMemberDto[] groupAssignments);

        /// <summary>
        /// Import a list of UserGropuDto which holds all user to add or to remove
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        UserGroupMemberDto[] ImportUserGroupAssignments(out TpFault fault, TpAuthentication authentication, GroupType groupType, UserGroupMemberDto[] groupAssignments);

        /// <summary>
        /// Returns all leading user with the applied search filter
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="filter">The search filter</param>
        /// <returns>The list of leading users with the search filter</returns>
        [OperationContract]
        LeadingUserDto[] SearchLeadingUsers(out TpFault fault, TpAuthentication authentication, LeadingUserSearchDto filter);
    }
}
