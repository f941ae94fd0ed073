/*
 * Serializable, reduced view of a user for logon lists. It holds names, rights, first and last
 * entry times, e-mail and OAuth2 provider.
 */
using System;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users {
	[Serializable]
	public class UserLogonViewStub : EntityStub, IUserLogonView {
		public string LogonName { get; set; }
		public string UserName { get; set; }
		public UserRights Rights { get; set; }

		public DateTime? FirstEntry { get; set; }
		public DateTime? LastEntry { get; set; }

		/// <summary>
		/// Uses the same fallback as UserStub: UserName, or LogonName when UserName is null or
		/// empty.
		/// </summary>
		public string SaveAsName { get { return UserStub.GetSaveAsName(UserName, LogonName); } }
		public string Email { get; set; }
		public string OAuth2Provider { get; set; }
	}
}
