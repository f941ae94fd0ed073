/*
 * Raised when logon fails; the exception carries only the fixed localized resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.UserService {
	[Serializable]
	public class LogonException : TellaLinException {
		public LogonException() : base(ExceptionResources.LogonException) {
		}
	}
}
