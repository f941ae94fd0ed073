// Stand-in for the product's core server (not in these files): its mapping from the
// authentication service's user search DTO to the business layer's user search (013). The search
// is limited to the users the searching principal covers; paging turns into a row window.
using System;
using System.Linq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Dao.Users;

namespace TellaLin.Core.Services.AuthenticationService.Mappings
{
    public static class UserSearchMapping
    {
        public static IUserSearch ToUserSearch(this UserSearchDto userSearch, Guid principalId)
        {
            var search = new UserSearchStub
            {
                UserFiltering = userSearch.UserFiltering,
                Rights = userSearch.Rights,
                LogonName = userSearch.LogonName,
                GenericSearch = userSearch.GenericSearch,
                ProjectId = userSearch.ProjectId,
                FilteredProjectIds = userSearch.FilteredProjectIds,
                UserId = userSearch.UserId,
                FilteredUserIds = userSearch.UserIds,
                UserAccountType = userSearch.UserAccountType,
                IsNotInGroupIds = userSearch.IsNotInGroupIds,
                IsInGroupIds = userSearch.IsInGroupIds,
                GroupLeaderOrAssistantId = userSearch.GroupLeaderOrAssistantId,
                IsUserDeleted = userSearch.IsUserDeleted,
                UserCode = userSearch.UserCode,
            };

            search.SetCoverageUserId(userSearch.CoverageUserId != Guid.Empty ? userSearch.CoverageUserId : principalId);
            if (userSearch.GroupLeaderOrAssistantId != Guid.Empty)
            {
                search.GroupLeaderOrAssistantId = userSearch.GroupLeaderOrAssistantId;
            }

            if (userSearch.UsePaging && userSearch.PageSize > 0)
            {
                search.FirstRow = userSearch.Page * userSearch.PageSize;
                search.RowCount = search.FirstRow + userSearch.PageSize;
            }

            return search;
        }
    }
}
