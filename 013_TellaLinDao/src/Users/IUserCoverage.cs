/*
 * Links a leader id to a user id, together with the rights the leader holds over that user, as a
 * stored entity.
 */
using System;

using TellaLin.Enums.Users;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IUserCoverage :IEntity
	{
		Guid LeaderId { get; set; }
		UserRights LeaderRights { get; set; }
		Guid UserId { get; set; }
	}
}
