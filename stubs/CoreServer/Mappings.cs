// Stand-in for the product's core server (not in these files): the mapping extensions its
// callers use on DTOs and business objects.
namespace TellaLin.Core.Services.AuthenticationService.Mappings
{
    using System;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Dao.Users;

    public static class UserSearchMappings
    {
        /// <summary>The business layer's search for a DTO search, seen by the given principal.</summary>
        public static IUserSearch ToUserSearch(this UserSearchDto search, Guid principalId)
        {
            var userSearch = search.ToUserSearchStub();
            userSearch.SetCoverageUserId(principalId);
            return userSearch;
        }
    }
}

namespace TellaLin.Core.Services.Core
{
    using PrilaVia.Utils.Mapping;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Dao.Users;

    public static class UserMappings
    {
        public static UserProfileDto ToUserProfileDto(this IUser user)
        {
            return user is UserStub stub
                ? Mapper.Map(stub, new UserProfileDto())
                : new UserProfileDto { Id = user.Id, LogonName = user.LogonName, UserName = user.UserName, SaveAsName = user.SaveAsName, Email = user.Email };
        }
    }
}
