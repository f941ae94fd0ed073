/*
 * Raised when a user books outside regular workdays; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class UserCanOnlyBookOnRegularWorkdaysException : TellaLinException  {
		public UserCanOnlyBookOnRegularWorkdaysException() : 
			base(ExceptionResources.UserCanOnlyBookOnRegularWorkdaysException) {
		}
	}
}
