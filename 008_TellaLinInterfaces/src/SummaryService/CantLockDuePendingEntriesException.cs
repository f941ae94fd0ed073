/*
 * Raised when pending entries block locking for the given user, who fills the message.
 */
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SummaryService {
	public class CantLockDuePendingEntriesException : TellaLinException {
		public CantLockDuePendingEntriesException(string user) : base(
			string.Format(ExceptionResources.CantLockDuePendingEntriesException, user)) {
		}
	}
}
