/*
 * Raised during sync for time entries that break the rule that only entries without a user
 * assignment are valid; the message is fixed.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class OnlyNonUserAssignedTimeEntriesAreValidException : TellaLinException {
		public OnlyNonUserAssignedTimeEntriesAreValidException() :
			base(ExceptionResources.OnlyNonUserAssignedTimeEntriesAreValidException) {
		}
	}
}
