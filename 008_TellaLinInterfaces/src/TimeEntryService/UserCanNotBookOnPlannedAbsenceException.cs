/*
 * Raised when a user tries to book on a planned absence; the exception uses only the fixed
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class UserCanNotBookOnPlannedAbsenceException : TellaLinException  {
		public UserCanNotBookOnPlannedAbsenceException() :
			base(ExceptionResources.UserCanNotBookOnPlannedAbsenceException) {
		}
	}
}
