/*
 * Raised when a logon name is missing; the exception carries only the fixed localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class NoLogonNameException : TellaLinException {
		public NoLogonNameException() : base(ExceptionResources.NoLogonNameException) {
		}
	}
}
