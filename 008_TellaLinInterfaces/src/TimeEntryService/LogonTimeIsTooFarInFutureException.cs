/*
 * Raised when a logon time lies too far in the future; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class LogonTimeIsTooFarInFutureException : TellaLinException {
		public LogonTimeIsTooFarInFutureException()
			: base(ExceptionResources.LogonTimeIsTooFarInFutureException) {
		}
	}
}
