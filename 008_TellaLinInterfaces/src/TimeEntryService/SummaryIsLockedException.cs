/*
 * Raised for a locked summary month, shown in the "MM yyyy" format, and tagged with the
 * SUMMARY_IS_LOCKED error code for callers.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class SummaryIsLockedException : TellaLinException {
		public SummaryIsLockedException(DateTime date) :
			base(string.Format(ExceptionResources.SummaryIsLockedException, date.ToString("MM yyyy"))) {
			ErrorCode = ErrorCodes.SUMMARY_IS_LOCKED;
		}
	}
}
