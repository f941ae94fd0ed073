/*
 * Adds a nullable DeleteUntil date to a user's logon view, so null means no date is set.
 */
using System;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IUserDelete : IUserLogonView, IEntity
	{
		DateTime? DeleteUntil { get; set; }
	}
}
