/*
 * Raised when the given user has no active time entry; the user value fills the message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryLoggingService {
	[Serializable]
	public class NoActiveTimeEntryException : TellaLinException {
		public NoActiveTimeEntryException(string user) : base(string.Format(ExceptionResources.NoActiveTimeEntryException, user)) {
		}
	}
}
