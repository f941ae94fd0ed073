/*
 * Raised for a time entry outside the allowed range; logon and logoff appear as culture-dependent
 * short times, which drop their dates.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TimeEntryNotInRangeException : TellaLinException {
		public TimeEntryNotInRangeException(DateTime logonTime, DateTime logoffTime) :
			base(string.Format(ExceptionResources.TimeEntryNotInRangeException, logonTime.ToShortTimeString(), logoffTime.ToShortTimeString())) {
		}
	}
}
