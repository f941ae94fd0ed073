/*
 * Raised when a non-admin tries to change a public time-entry search; the message is the fixed
 * resource text, with no arguments.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryFilterService {
	[Serializable]
	public class NeedAdminRightsToChangePublicTimeEntrySearchException : TellaLinException {
		public NeedAdminRightsToChangePublicTimeEntrySearchException() : base(
			ExceptionResources.NeedAdminRightsToChangePublicTimeEntrySearchException) {
		}
	}
}
