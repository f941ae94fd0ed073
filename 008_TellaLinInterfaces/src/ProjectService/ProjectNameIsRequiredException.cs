/*
 * Raised when a project name is required but missing; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectNameIsRequiredException : TellaLinException {
		public ProjectNameIsRequiredException() :
			base(ExceptionResources.ProjectNameIsRequiredException) {
		}
	}
}
