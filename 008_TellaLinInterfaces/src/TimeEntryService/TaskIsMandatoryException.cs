/*
 * Raised when a time entry lacks its mandatory task; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class TaskIsMandatoryException : TellaLinException {
		public TaskIsMandatoryException() :
			base(ExceptionResources.TaskIsMandatoryException) {
		}
	}
}
