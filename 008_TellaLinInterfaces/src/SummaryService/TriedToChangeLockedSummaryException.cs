/*
 * Raised on an attempt to change a locked summary; the date's month and year fill the message in
 * the "MM yyyy" format.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SummaryService {
	[Serializable]
	public class TriedToChangeLockedSummaryException : TellaLinException {
		public TriedToChangeLockedSummaryException(DateTime date) : base(
			string.Format(ExceptionResources.TriedToChangeLockedSummaryException, date.ToString("MM yyyy"))) {
		}
	}
}
