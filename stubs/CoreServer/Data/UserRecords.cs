// Stand-in for the product's core server (not in these files): reading and changing the stored
// user profiles, shared by the business services and the WCF services.
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.Users;

    /// <summary>
    /// Converts between stored profiles and the business layer's user, and searches the stored
    /// profiles. Search narrows data.Users by the one filter its UserFiltering picks, then by each
    /// further criterion the search sets, and orders by SaveAsName ignoring case. When LastRow is
    /// above zero it keeps rows FirstRow to LastRow inclusive, so 20 and 29 give ten rows. Find
    /// gives the first profile with the id, or null.
    /// </summary>
    public static class UserRecords
    {
        /// <summary>The stored profile as the business layer's user.</summary>
        public static UserStub ToUser(this UserRecord record) => Mapper.Map(record, new UserStub());

        /// <summary>Takes the business layer's user into the stored profile.</summary>
        public static void Apply(this UserRecord record, IUser user)
        {
            record.LogonName = user.LogonName;
            record.Md5PassHash = user.Md5PassHash;
            record.FirstName = user.FirstName;
            record.LastName = user.LastName;
            record.UserName = user.UserName;
            record.Email = user.Email;
            record.Rights = user.Rights;
            record.DateOfJoining = user.DateOfJoining;
            record.DateOfLeaving = user.DateOfLeaving;
            record.PersonnelNumber = user.PersonnelNumber;
            record.UserCode = user.UserCode;
            record.TimeZone = user.TimeZone;
            record.UserAccountType = user.UserAccountType;
            record.OAuth2UserId = user.OAuth2UserId;
            record.OAuth2Provider = user.OAuth2Provider;
        }

        /// <summary>
        /// The stored profiles a search selects, ordered by name. currentUserId is the profile the
        /// caller acts for (UserFiltering.CurrentUser).
        /// </summary>
        public static List<UserRecord> Search(this CoreData data, IUserSearch search, Guid currentUserId)
        {
            var today = TimeHelper.Today;
            IEnumerable<UserRecord> users = data.Users;

            switch (search.UserFiltering)
            {
                case UserFiltering.CurrentUser:
                    users = users.Where(u => u.Id == currentUserId);
                    break;
                case UserFiltering.Active:
                case UserFiltering.FilterOnlyWithActiveVacation:
                    users = users.Where(u => u.IsActiveOn(today));
                    break;
                case UserFiltering.Inactive:
                    users = users.Where(u => !u.IsActiveOn(today));
                    break;
                case UserFiltering.ExceptSystemUsers:
                    users = users.Where(u => u.UserAccountType == UserAccountType.UserAccount);
                    break;
                case UserFiltering.NoDeletedUsers:
                    users = users.Where(u => !u.IsDeleted);
                    break;
                case UserFiltering.ByLogonName:
                    users = users.Where(u => string.Equals(u.LogonName, search.LogonName, StringComparison.OrdinalIgnoreCase));
                    break;
                case UserFiltering.SelfDefined:
                    users = users.Where(u => search.FilteredUserIds != null && search.FilteredUserIds.Contains(u.Id));
                    break;
            }

            // Technical accounts only show when asked for.
            if (search.UserFiltering != UserFiltering.IncludeTechnicalUser && search.UserAccountType != UserAccountType.None)
                users = users.Where(u => u.UserAccountType == search.UserAccountType);
            if (search.IsUserDeleted != null)
                users = users.Where(u => u.IsDeleted == search.IsUserDeleted.Value);
            if (!string.IsNullOrEmpty(search.LogonName))
                users = users.Where(u => string.Equals(u.LogonName, search.LogonName, StringComparison.OrdinalIgnoreCase));
            if (search.Rights != null)
                users = users.Where(u => u.Rights == search.Rights.Value);
            if (search.UserId != Guid.Empty)
                users = users.Where(u => u.Id == search.UserId);
            if (search.FilteredUserIds != null && search.FilteredUserIds.Length > 0)
                users = users.Where(u => search.FilteredUserIds.Contains(u.Id));
            if (!string.IsNullOrEmpty(search.UserCode))
                users = users.Where(u => u.UserCode == search.UserCode);
            if (!string.IsNullOrEmpty(search.GenericSearch))
                users = users.Where(u => new[] { u.LogonName, u.UserName, u.FirstName, u.LastName, u.Email, u.PersonnelNumber }
                    .Any(s => s != null && s.IndexOf(search.GenericSearch, StringComparison.OrdinalIgnoreCase) >= 0));

            users = users.OrderBy(u => u.SaveAsName, StringComparer.CurrentCultureIgnoreCase);
            if (search.LastRow > 0)
                users = users.Skip(search.FirstRow).Take(search.LastRow - search.FirstRow + 1);

            return users.ToList();
        }

        public static UserRecord Find(this CoreData data, Guid userId) => data.Users.FirstOrDefault(u => u.Id == userId);
    }
}
