/*
 * Raised when a project with the given name already exists; the name fills the resource text.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectAlreadyExistsException : TellaLinException {
		public ProjectAlreadyExistsException(string projectName) :
			base(string.Format(ExceptionResources.ProjectAlreadyExistsException, projectName)) {
		}
	}
}
