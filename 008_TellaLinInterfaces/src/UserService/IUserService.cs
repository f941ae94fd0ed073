/*
 * Declares the user contract: finding and creating users by logon name, loading, saving,
 * searching, importing, deleting and anonymizing them. It also covers profile images, leaders and
 * profile defaults. Several searches share the IUserSearch criteria and differ in what they
 * return: full users, ids or logon views. Every member except GetDefaultImageData takes an
 * ITellaLinConnection.
 */
using System;
using System.Collections.Generic;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.UserService
{
    public interface IUserService : ITellaLinService 
    {
        void InvalidateUser(ITellaLinConnection connection, Guid userId);

        IUser GetCurrentUser(ITellaLinConnection connection, String logonName);

        /// <summary>
        /// Takes UserRights for a new account, whereas CopyUser takes the id of an existing user to
        /// copy from instead.
        /// </summary>
        IUser CreateUser(ITellaLinConnection connection, String logonName, String[] applicationKeys, UserRights userRights);

        IUser CopyUser(ITellaLinConnection connection, String logonName, String[] applicationKeys, Guid copyFromUserId);

        Boolean UserExists(ITellaLinConnection connection, String logonName);

        IUser SaveUser(ITellaLinConnection connection, IUser user);

        void RemoveTransponderIdOfArchivedUser(ITellaLinConnection connection, Guid userId);

        IUser LoadUser(ITellaLinConnection connection, Guid userId);

        List<IUser> LoadUsers(ITellaLinConnection connection, List<Guid> userIds);

        Guid EvaluateUserId(ITellaLinConnection connection, String logonName);

        void DeleteUser(ITellaLinConnection connection, Guid deleteUser, DeleteMode deleteMode);

        List<IUser> SearchUsers(ITellaLinConnection connection, IUserSearch searchCriteria);

        /// <summary>
        /// Uses the same criteria type as SearchUsers but yields only Guids.
        /// </summary>
        List<Guid> SearchUserIds(ITellaLinConnection connection, IUserSearch searchCriteria);

        List<IUser> SearchAuthorizedUsers(ITellaLinConnection connection, IUserSearch searchCriteria);

        List<IUser> SearchCoveredUsers(ITellaLinConnection connection, IUserSearch searchCriteria);

        List<IUserLogonView> GetAllAuthorizedUserLogons(ITellaLinConnection connection);

        List<IUserLogonView> SearchUserLogonViews(ITellaLinConnection connection, IUserSearch searchCriteria);

        List<IUserLogonView> GetAuthorizedUserLogons(ITellaLinConnection connection, IEnumerable<Guid> userIds);

        void CreateIdlePeriodForEmployee(ITellaLinConnection connection, IUser createdUser);

        void StartInitialWorktimeLogging(ITellaLinConnection connection, IUser logonUser);

        /// <summary>
        /// Defaults, details and sensitive updates share one shape: each takes a sequence of users
        /// and returns a list of users.
        /// </summary>
        List<IUser> UpdateUserProfileDefaults(ITellaLinConnection connection, IEnumerable<IUser> users);

        List<IUser> UpdateUserProfileDetails(ITellaLinConnection connection, IEnumerable<IUser> users);

        List<IUser> UpdateUserProfileSensitive(ITellaLinConnection connection, IEnumerable<IUser> users);

        void SaveProfileImage(ITellaLinConnection connection, Guid userId, Byte[] imageData);

        /// <summary>
        /// Takes an ImageFormat and an array of user ids. GetDefaultImageData below needs no
        /// connection and returns raw bytes for a format.
        /// </summary>
        List<IUserPicture> LoadProfileImages(ITellaLinConnection connection, ImageFormat imageFormat, Guid[] userIds);

        Byte[] GetDefaultImageData(ImageFormat imageFormat);

        /// <summary>
        /// time defaults to null, so callers can omit it.
        /// </summary>
        DateTime GetCurrentUserTime(ITellaLinConnection connection, Guid userId, DateTime? time = null);

        IUser[] ImportUser(ITellaLinConnection connection, IUser[] user);

        List<IUserCoverage> GetLeaders(ITellaLinConnection connection, IEnumerable<Guid> userIds);

        /// <summary>
        /// Uses fully qualified names for ILeadingUser, the connection and GroupType, and
        /// additionally takes a sequence of GroupType values.
        /// </summary>
        List<TellaLin.Dao.Users.ILeadingUser> GetLeadingUsers(TellaLin.Module.Infrastructure.DatabaseProvider.ITellaLinConnection connection, IEnumerable<Guid> userIds,
            IEnumerable<TellaLin.Enums.Groups.GroupType> groupTypes);

        /// <summary>
        /// olderThanYears is an Int32 count of years, passed together with an IUserSearch.
        /// </summary>
        List<IUserDelete> SearchUserProfilesToDelete(ITellaLinConnection connection, Int32 olderThanYears, IUserSearch userSearch);

        void AnonymizeUser(ITellaLinConnection connection, Guid userId);

        /// <summary>
        /// Overload of UpdateUserProfileDefaults for a single user id that returns void. firstEntry
        /// is nullable.
        /// </summary>
        void UpdateUserProfileDefaults(ITellaLinConnection connection, Guid userId, DateTime? firstEntry, ISummary summary, IYearlySummary yearlySummary);

        IUser GetUserByOAuthUserId(ITellaLinConnection connection, String oAuth2Id);
    }
}
