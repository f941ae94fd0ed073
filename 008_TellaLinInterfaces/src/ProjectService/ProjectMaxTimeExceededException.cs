/*
 * Reports a project exceeding its maximum working time, formatting the name, the maximum and the
 * available time into the message and tagging it with a dedicated error code.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectMaxTimeExceededException : TellaLinException {
		public ProjectMaxTimeExceededException(Guid projectId, string projectName, double maxWorkingTime,
			double availableWorkingTime) :
			base(string.Format(ExceptionResources.ProjectMaxTimeExceededException, projectName, maxWorkingTime,
				availableWorkingTime)) {
			// availableWorkingTime appears only in the message; no property keeps it.
			ProjectId = projectId;
			ProjectName = projectName;
			MaxWorkingTime = maxWorkingTime;
			ErrorCode = ErrorCodes.PROJECT_MAX_TIME_EXCEEDED;
		}

		public double MaxWorkingTime { get; }
		public string ProjectName { get; }
		public Guid ProjectId { get; }
	}
}
