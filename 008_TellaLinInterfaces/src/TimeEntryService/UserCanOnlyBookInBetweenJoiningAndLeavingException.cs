/*
 * Raised when a booking falls outside the user's joining and leaving dates; the exception uses
 * only the fixed resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class UserCanOnlyBookInBetweenJoiningAndLeavingException : TellaLinException  {
		public UserCanOnlyBookInBetweenJoiningAndLeavingException() :
			base(ExceptionResources.UserCanOnlyBookInBetweenJoiningAndLeavingException) {
		}
	}
}
