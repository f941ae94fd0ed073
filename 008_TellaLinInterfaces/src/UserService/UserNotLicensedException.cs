/*
 * Raised when the given user is not licensed; the user value fills the localized message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class UserNotLicensedException : TellaLinException {
		public UserNotLicensedException(string user) : base(string.Format(ExceptionResources.UserNotLicensedException, user)) {
		}
	}
}
