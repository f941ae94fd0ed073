/*
 * Reports a project used outside its date range, keeping the id, the name and the full start and
 * end values while the message shows only short dates.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectOutsideRangeException : TellaLinException {
		public ProjectOutsideRangeException(Guid projectId, string projectName, DateTime start, DateTime end) : base(
			string.Format(ExceptionResources.ProjectOutsideRangeException, projectName, start.ToShortDateString(),
				end.ToShortDateString())) {
			// These properties keep the times of day that ToShortDateString drops from the
			// message.
			ProjectId = projectId;
			ProjectName = projectName;
			Start = start;
			End = end;
		}

		public DateTime End { get; }

		public DateTime Start { get; }

		public string ProjectName { get; }

		public Guid ProjectId { get; }
	}
}
