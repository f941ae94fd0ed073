// Stand-in for the product's core server (not in these files): which stored profiles a signed-in
// user may see.
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Core.Services;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Enums.Users;

    public static class UserVisibility
    {
        /// <summary>A search's profiles the caller may see: all for administrators, else only the caller's own.</summary>
        public static List<UserRecord> Authorized(this CoreData data, UserRecord principal, UserRecord identity, UserSearchDto search)
        {
            return data.Search(search.ToUserSearchStub(), identity.Id)
                       .Where(u => CoreAuth.IsAdministrator(principal) || u.Id == identity.Id)
                       .ToList();
        }

        /// <summary>
        /// The active profiles a user covers: all for administrators, else the user and the members
        /// of the groups the user leads.
        /// </summary>
        public static List<UserRecord> Covered(this CoreData data, UserRecord user)
        {
            var today = TimeHelper.Today;
            if (CoreAuth.IsAdministrator(user))
            {
                return data.Users.Where(u => u.IsActiveOn(today) && (u.Id == user.Id || u.UserAccountType == UserAccountType.UserAccount)).ToList();
            }

            var members = data.UserGroups.Where(g => g.Leaders.Any(l => l.UserId == user.Id)).SelectMany(g => g.Members).ToList();
            return data.Users.Where(u => u.IsActiveOn(today) && (u.Id == user.Id || members.Contains(u.Id))).ToList();
        }
    }
}
