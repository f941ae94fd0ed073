/*
 * Raised on an assignment to a locked summary; the resource text passes through string.Format
 * without arguments.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class SummaryIsLockedAssignException : TellaLinException {
		public SummaryIsLockedAssignException() :
			base(string.Format(ExceptionResources.SummaryIsLockedAssignException)) {
		}
	}
}
