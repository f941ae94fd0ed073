// Stand-in for the product's core server (not in these files): the user group service
// (/Api/TpUserGroups.svc) on the groups in the stand-in's data file. Operations no job calls
// throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Linq;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.UserGroupService;
    using TellaLin.Core.Services.UserGroupService.Dto;
    using TellaLin.Enums.Groups;
    using TellaLin.Enums.Users;

    /// <summary>
    /// Answers only SearchLeadingUsers, from the data ServiceCall hands in. Each requested id that
    /// Find resolves is matched to every group containing it, of the filter's types or of any type
    /// when none are given. That yields one entry per group leader other than the user, plus, with
    /// IncludeGlobalAdmins, one Global entry per active administrator user account. Leaders that
    /// Find cannot resolve are dropped, and a leader of two such groups appears twice.
    /// </summary>
    public class UserGroupServiceImpl : IUserGroupService
    {
        /// <summary>
        /// For each given user, the leaders of the groups (of the filtered types) the user belongs
        /// to; with IncludeGlobalAdmins also the administrators, as global leaders.
        /// </summary>
        public LeadingUserDto[] SearchLeadingUsers(out TpFault fault, TpAuthentication authentication, LeadingUserSearchDto filter)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
            {
                var types = filter.FilterGroupTypes ?? new GroupType[0];
                return (filter.UserIds ?? new Guid[0]).Select(d.Find).Where(u => u != null).SelectMany(covered =>
                {
                    var groupLeaders = d.UserGroups
                        .Where(g => g.Members.Contains(covered.Id) && (types.Length == 0 || types.Contains(g.GroupType)))
                        .SelectMany(g => g.Leaders.Where(l => l.UserId != covered.Id).Select(l => Leader(d.Find(l.UserId), covered, g, l.LeaderType)));
                    var globalLeaders = filter.IncludeGlobalAdmins
                        ? d.Users.Where(u => u.Rights == UserRights.Admin && u.UserAccountType == UserAccountType.UserAccount && u.Id != covered.Id && u.IsActiveOn(PrilaVia.Utils.TimeHelper.Today))
                               .Select(u => Leader(u, covered, null, LeaderType.Global))
                        : Enumerable.Empty<LeadingUserDto>();
                    return groupLeaders.Concat(globalLeaders);
                }).Where(l => l != null).ToArray();
            });
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public UserGroupDto CreateUserGroup(out TpFault fault, TpAuthentication authentication, GroupType groupType) => throw new NotSupportedException();

        public UserGroupDto LoadUserGroup(out TpFault fault, TpAuthentication authentication, Guid userGroupId) => throw new NotSupportedException();

        public UserGroupDto SaveUserGroup(out TpFault fault, TpAuthentication authentication, UserGroupDto userGroup) => throw new NotSupportedException();

        public UserGroupDto[] SearchUserGroups(out TpFault fault, TpAuthentication authentication, UserGroupSearchDto userGroupSearch) => throw new NotSupportedException();

        public UserGroupDto[] SearchCoveredUserGroups(out TpFault fault, TpAuthentication authentication, UserGroupSearchDto userGroupSearch) => throw new NotSupportedException();

        public void DeleteUserGroups(out TpFault fault, TpAuthentication authentication, Guid[] userGroupIds) => throw new NotSupportedException();

        public UserGroupMemberDto[] SearchAssignableUsers(out TpFault fault, TpAuthentication authentication, GroupType groupType, Guid userGroupId) => throw new NotSupportedException();

        public UserGroupMemberDto[] SearchUserGroupAssignments(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearch, GroupType groupType) => throw new NotSupportedException();

        public void SaveUserGroupAssignments(out TpFault fault, TpAuthentication authentication, UserGroupSaveMemberDto[] groupAssignments) => throw new NotSupportedException();

        public UserGroupMemberDto[] ImportUserGroupAssignments(out TpFault fault, TpAuthentication authentication, GroupType groupType, UserGroupMemberDto[] groupAssignments) => throw new NotSupportedException();

        private static LeadingUserDto Leader(UserRecord leader, UserRecord covered, UserGroupRecord group, LeaderType leaderType)
        {
            if (leader == null)
            {
                return null;
            }

            var dto = leader.ToDto<LeadingUserDto>();
            dto.CoveredUserId = covered.Id;
            dto.CoveredLogonName = covered.LogonName;
            dto.CoveredUserName = covered.UserName;
            dto.CoveredEmail = covered.Email;
            dto.GroupId = group?.Id;
            dto.GroupName = group?.GroupName;
            dto.GroupType = group?.GroupType ?? GroupType.Undefined;
            dto.LeaderType = leaderType;
            return dto;
        }
    }
}
