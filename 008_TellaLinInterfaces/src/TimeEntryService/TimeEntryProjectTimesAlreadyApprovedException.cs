/*
 * Raised on changes to a time entry whose project times are already approved; the message is
 * fixed.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TimeEntryProjectTimesAlreadyApprovedException : TellaLinException {
		public TimeEntryProjectTimesAlreadyApprovedException() :
			base(ExceptionResources.TimeEntryProjectTimesAlreadyApprovedException) {
		}
	}
}
