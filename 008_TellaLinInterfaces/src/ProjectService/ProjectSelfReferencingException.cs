/*
 * Raised when a project references itself; the project name fills the localized resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectSelfReferencingException : TellaLinException {
		public ProjectSelfReferencingException(string projectName) : base(
			string.Format(ExceptionResources.ProjectSelfReferencingException, projectName)) {
		}
	}
}
