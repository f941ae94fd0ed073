/*
 * Raised on changes to a time entry whose attendance times are already approved; the exception
 * uses only the fixed resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TimeEntryAttendanceTimesAlreadyApprovedException : TellaLinException {
		public TimeEntryAttendanceTimesAlreadyApprovedException() : base(
			ExceptionResources.TimeEntryAttendanceTimesAlreadyApprovedException) {
		}
	}
}
