/*
 * Raised when no user has the given logon name; the name fills the localized message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class UserNotFoundException : TellaLinException {
		public UserNotFoundException(string logonName) :
			base(string.Format(ExceptionResources.UserNotFoundException, logonName)) {
		}
	}
}
