/*
 * A reduced user entity for logon. It holds names, rights, optional first and last entry times,
 * e-mail and OAuth2 provider, and SaveAsName is read-only.
 */
using System;

using TellaLin.Enums.Users;

using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
	public interface IUserLogonView : IEntity
	{
		String LogonName { get; set; }
		String UserName { get; set; }
		UserRights Rights { get; set; }
		DateTime? FirstEntry { get; set; }
		DateTime? LastEntry { get; set; }
		String SaveAsName { get; }
		String Email { get; set; }
		String OAuth2Provider { get; set; }
	}
}
