/*
 * Formats the maximum as "hh:mm" from the hours and minutes components, so 10.5 hours gives
 * "10:30" and any whole days are dropped.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TimeEntryTooLongException : TellaLinException {
		public TimeEntryTooLongException(TimeSpan maxTime) :
			base(string.Format(ExceptionResources.TimeEntryTooLongException, maxTime.ToString("hh\\:mm"))) {
		}
	}
}
