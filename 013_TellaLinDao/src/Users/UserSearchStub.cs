/*
 * Serializable, paged user search criteria. These include rights, names, free text, project and
 * group membership arrays, account type, deletion state and a coverage user that can restrict
 * results.
 */
using System;
using System.Threading;
using TellaLin.Dao.Core;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class UserSearchStub : PagingContextStub, IUserSearch {
		/// <summary>
		/// The defaults make a fresh search use the active-vacation filter mode and the plain user
		/// account type, and exclude deleted users. Callers must override them explicitly to widen
		/// the search.
		/// </summary>
		public UserSearchStub() {
			UserFiltering = UserFiltering.FilterOnlyWithActiveVacation;
			UserAccountType = UserAccountType.UserAccount;
			IsUserDeleted = false;
		}

		public UserRights? Rights { get; set; }
		public string LogonName { get; set; }
		public string GenericSearch { get; set; }
		public Guid[] FilteredProjectIds { get; set; }
		public Guid UserId { get; set; }
		public UserAccountType UserAccountType { get; set; }
		public UserFiltering UserFiltering { get; set; }

		public Guid[] FilteredUserIds { get; set; }

		public Guid[] IsNotInGroupIds { get; set; }

		public Guid[] IsInGroupIds { get; set; }

		public Guid ProjectId { get; set; }
		public Guid GroupLeaderOrAssistantId { get; set; }

		public Guid CoverageUserId { get; set; }

		/// <summary>
		/// Clears any group leader or assistant filter before setting coverage.
		/// </summary>
		public void SetCoverageUserId(Guid userId) {
			GroupLeaderOrAssistantId = Guid.Empty;
			// When the current thread principal is in the "userProfiles@seeall" role, Guid.Empty
			// is stored instead of the given user id.
			CoverageUserId = Thread.CurrentPrincipal.IsInRole("userProfiles@seeall") ? Guid.Empty : userId;
		}

		public bool? IsUserDeleted { get; set; }
		public string UserCode { get; set; }
	}
}
