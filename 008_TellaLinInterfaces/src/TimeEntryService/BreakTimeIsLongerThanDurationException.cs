/*
 * Raised when a break is longer than the entry's duration; the exception uses only the fixed
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class BreakTimeIsLongerThanDurationException : TellaLinException {
		public BreakTimeIsLongerThanDurationException() :
			base(ExceptionResources.BreakTimeIsLongerThanDurationException) {
		}
	}
}
