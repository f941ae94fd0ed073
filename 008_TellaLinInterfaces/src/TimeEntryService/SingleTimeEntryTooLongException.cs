/*
 * Raised when a single time entry is too long; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class SingleTimeEntryTooLongException : TellaLinException {
		public SingleTimeEntryTooLongException() :
			base(ExceptionResources.SingleTimeEntryTooLongException) {
		}
	}
}
