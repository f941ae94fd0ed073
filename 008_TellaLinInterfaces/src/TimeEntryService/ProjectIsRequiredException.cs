/*
 * Raised when a time entry lacks its required project; the exception uses only the fixed localized
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class ProjectIsRequiredException : TellaLinException {
		public ProjectIsRequiredException() :
			base(ExceptionResources.ProjectIsRequiredException) {
		}
	}
}
