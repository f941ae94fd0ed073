/*
 * Logon view of a user that adds an optional deletion cut-off time.
 */
using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	public class UserDeleteStub : UserLogonViewStub, IUserDelete {
		public DateTime? DeleteUntil { get; set; }
	}
}
