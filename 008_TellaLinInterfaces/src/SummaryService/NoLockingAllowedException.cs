/*
 * Raised when locking is not allowed for a month; the date shows as a two-digit month, a space and
 * a four-digit year.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SummaryService {
	[Serializable]
	public class NoLockingAllowedException : TellaLinException {
		public NoLockingAllowedException(DateTime date) : base(
			string.Format(ExceptionResources.NoLockingAllowedException, date.ToString("MM yyyy"))) {
		}
	}
}
