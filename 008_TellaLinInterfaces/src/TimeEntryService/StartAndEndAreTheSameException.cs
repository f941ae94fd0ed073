/*
 * Raised when a time entry's start and end coincide; the exception uses only the fixed localized
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class StartAndEndAreTheSameException : TellaLinException {
		public StartAndEndAreTheSameException()
			: base(ExceptionResources.StartAndEndAreTheSameException) {
		}
	}
}
