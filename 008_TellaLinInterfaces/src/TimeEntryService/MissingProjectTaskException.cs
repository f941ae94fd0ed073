/*
 * Raised when a task is missing on a project; projectName and taskName fill the message in that
 * order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class MissingProjectTaskException : TellaLinException {
		public MissingProjectTaskException(string projectName, string taskName) : base(
			string.Format(ExceptionResources.MissingProjectTaskException, projectName, taskName)) {
		}
	}
}
