/*
 * Raised when deleting a user is not allowed; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class DeleteUserNotAllowedException : TellaLinException {
		public DeleteUserNotAllowedException() : base(ExceptionResources.DeleteUserNotAllowedException) {
		}
	}
}
