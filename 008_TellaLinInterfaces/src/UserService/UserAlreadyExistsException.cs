/*
 * Raised when a user with the given logon name already exists; the name fills the message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class UserAlreadyExistsException : TellaLinException {
		public UserAlreadyExistsException(string logonName) : 
			base(string.Format(ExceptionResources.UserAlreadyExistsException, logonName)) {
		}
	}
}
