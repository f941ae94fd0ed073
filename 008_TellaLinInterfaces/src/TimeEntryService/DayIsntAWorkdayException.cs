/*
 * Raised when the day is not a workday; the exception carries only the fixed localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class DayIsntAWorkdayException : TellaLinException {
		public DayIsntAWorkdayException() :
			base(ExceptionResources.DayIsntAWorkdayException) {
		}
	}
}
