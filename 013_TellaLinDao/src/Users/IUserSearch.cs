/*
 * Search criteria for users, combined with paging. Scalar filters sit beside Guid arrays for
 * project, user and group inclusion or exclusion, and nullable Rights and IsUserDeleted mean no
 * filter on those fields.
 */
using System;

using TellaLin.Dao.Core;
using TellaLin.Enums.Users;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IUserSearch : IPagingContext, ISearchCriteria, IEntity
	{
		UserRights? Rights { get; set; }
		String LogonName { get; set; }
		String GenericSearch { get; set;  }
		Guid ProjectId { get; set; }
		Guid[] FilteredProjectIds { get; set; }
		Guid UserId { get; set; }
		UserAccountType UserAccountType { get; set; }
		UserFiltering UserFiltering { get; set; }
		Guid[] FilteredUserIds { get; set; }
		Guid[] IsNotInGroupIds { get; set; }
		Guid[] IsInGroupIds { get; set; }
		Guid GroupLeaderOrAssistantId { get; set; }
		Guid CoverageUserId { get; set; }
		/// <summary>
		/// Sets the coverage user through a method, alongside the settable CoverageUserId property.
		/// </summary>
		void SetCoverageUserId(Guid userId);
		Boolean? IsUserDeleted { get; set; }
		String UserCode { get; set; }
	}
}
