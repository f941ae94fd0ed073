/*
 * Raised when a time-entry range spans too many days; the day count fills the message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TimeEntryRangeTooLongException  : TellaLinException  {
		public TimeEntryRangeTooLongException(int days) :
			base(string.Format(ExceptionResources.TimeEntryRangeTooLongException, days)) {
		}
	}
}
