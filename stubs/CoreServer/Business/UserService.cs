// Stand-in for the product's core server (not in these files): the business layer's user service
// on the users in the stand-in's data file. Members no job calls throw NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PrilaVia.Utils;
    using TellaLin.Business.StandIn;
    using TellaLin.Dao.Users;
    using TellaLin.Enums.Core;
    using TellaLin.Enums.Users;
    using TellaLin.Interfaces.UserService;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class UserService : BusinessServiceBase, IUserService
    {
        public IUser CreateUser(ITellaLinConnection connection, string logonName, string[] applicationKeys, UserRights userRights)
        {
            return CoreStore.Write(d =>
            {
                if (CoreAuth.FindByLogonName(d, logonName) != null)
                {
                    throw new UserAlreadyExistsException(logonName);
                }

                var record = new UserRecord { Id = Guid.NewGuid(), LogonName = logonName, Rights = userRights, DateOfJoining = TimeHelper.Today };
                d.Users.Add(record);
                return record.ToUser();
            });
        }

        public IUser SaveUser(ITellaLinConnection connection, IUser user)
        {
            return CoreStore.Write(d =>
            {
                var record = d.Find(user.Id);
                if (record == null)
                {
                    record = new UserRecord { Id = user.Id == Guid.Empty ? Guid.NewGuid() : user.Id };
                    d.Users.Add(record);
                }

                record.Apply(user);
                return record.ToUser();
            });
        }

        public IUser LoadUser(ITellaLinConnection connection, Guid userId)
        {
            return CoreStore.Read(d => d.Find(userId)?.ToUser()) ?? throw new UserNotFoundException(userId.ToString());
        }

        public Guid EvaluateUserId(ITellaLinConnection connection, string logonName)
        {
            return CoreStore.Read(d => CoreAuth.FindByLogonName(d, logonName)?.Id) ?? throw new UserNotFoundException(logonName);
        }

        public List<IUser> SearchUsers(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            return CoreStore.Read(d => d.Search(searchCriteria, connection.CurrentUserId).Select(u => (IUser)u.ToUser()).ToList());
        }

        /// <summary>The users the connection's user may see: all for administrators, else only the user.</summary>
        public List<IUser> SearchAuthorizedUsers(ITellaLinConnection connection, IUserSearch searchCriteria)
        {
            return CoreStore.Read(d =>
            {
                var current = d.Find(connection.CurrentUserId);
                return d.Search(searchCriteria, connection.CurrentUserId)
                        .Where(u => current != null && (CoreAuth.IsAdministrator(current) || u.Id == current.Id))
                        .Select(u => (IUser)u.ToUser())
                        .ToList();
            });
        }

        public List<IUserPicture> LoadProfileImages(ITellaLinConnection connection, ImageFormat imageFormat, Guid[] userIds)
        {
            return CoreStore.Read(d => userIds.Select(d.Find)
                                              .Where(u => u?.ProfileImage != null)
                                              .Select(u => (IUserPicture)new UserPictureStub { Id = u.Id, UserId = u.Id, Picture = ProfileImages.ToFormat(u.ProfileImage, imageFormat) })
                                              .ToList());
        }

        public byte[] GetDefaultImageData(ImageFormat imageFormat)
        {
            return ProfileImages.Default(imageFormat);
        }

        public void InvalidateUser(ITellaLinConnection connection, Guid userId) => throw new NotSupportedException();

        public IUser GetCurrentUser(ITellaLinConnection connection, string logonName) => throw new NotSupportedException();

        public IUser CopyUser(ITellaLinConnection connection, string logonName, string[] applicationKeys, Guid copyFromUserId) => throw new NotSupportedException();

        public bool UserExists(ITellaLinConnection connection, string logonName) => throw new NotSupportedException();

        public void RemoveTransponderIdOfArchivedUser(ITellaLinConnection connection, Guid userId) => throw new NotSupportedException();

        public List<IUser> LoadUsers(ITellaLinConnection connection, List<Guid> userIds) => throw new NotSupportedException();

        public void DeleteUser(ITellaLinConnection connection, Guid deleteUser, DeleteMode deleteMode) => throw new NotSupportedException();

        public List<Guid> SearchUserIds(ITellaLinConnection connection, IUserSearch searchCriteria) => throw new NotSupportedException();

        public List<IUser> SearchCoveredUsers(ITellaLinConnection connection, IUserSearch searchCriteria) => throw new NotSupportedException();

        public List<IUserLogonView> GetAllAuthorizedUserLogons(ITellaLinConnection connection) => throw new NotSupportedException();

        public List<IUserLogonView> SearchUserLogonViews(ITellaLinConnection connection, IUserSearch searchCriteria) => throw new NotSupportedException();

        public List<IUserLogonView> GetAuthorizedUserLogons(ITellaLinConnection connection, IEnumerable<Guid> userIds) => throw new NotSupportedException();

        public void CreateIdlePeriodForEmployee(ITellaLinConnection connection, IUser createdUser) => throw new NotSupportedException();

        public void StartInitialWorktimeLogging(ITellaLinConnection connection, IUser logonUser) => throw new NotSupportedException();

        public List<IUser> UpdateUserProfileDefaults(ITellaLinConnection connection, IEnumerable<IUser> users) => throw new NotSupportedException();

        public List<IUser> UpdateUserProfileDetails(ITellaLinConnection connection, IEnumerable<IUser> users) => throw new NotSupportedException();

        public List<IUser> UpdateUserProfileSensitive(ITellaLinConnection connection, IEnumerable<IUser> users) => throw new NotSupportedException();

        public void SaveProfileImage(ITellaLinConnection connection, Guid userId, byte[] imageData) => throw new NotSupportedException();

        public DateTime GetCurrentUserTime(ITellaLinConnection connection, Guid userId, DateTime? time = null) => throw new NotSupportedException();

        public IUser[] ImportUser(ITellaLinConnection connection, IUser[] user) => throw new NotSupportedException();

        public List<IUserCoverage> GetLeaders(ITellaLinConnection connection, IEnumerable<Guid> userIds) => throw new NotSupportedException();

        public List<ILeadingUser> GetLeadingUsers(ITellaLinConnection connection, IEnumerable<Guid> userIds, IEnumerable<TellaLin.Enums.Groups.GroupType> groupTypes) => throw new NotSupportedException();

        public List<IUserDelete> SearchUserProfilesToDelete(ITellaLinConnection connection, int olderThanYears, IUserSearch userSearch) => throw new NotSupportedException();

        public void AnonymizeUser(ITellaLinConnection connection, Guid userId) => throw new NotSupportedException();

        public void UpdateUserProfileDefaults(ITellaLinConnection connection, Guid userId, DateTime? firstEntry, ISummary summary, IYearlySummary yearlySummary) => throw new NotSupportedException();

        public IUser GetUserByOAuthUserId(ITellaLinConnection connection, string oAuth2Id) => throw new NotSupportedException();
    }
}
