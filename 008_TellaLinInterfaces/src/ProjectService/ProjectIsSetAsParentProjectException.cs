/*
 * Raised when the named project is set as a parent project; the name fills the localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectIsSetAsParentProjectException : TellaLinException {
		public ProjectIsSetAsParentProjectException(string projectName) : base(
			string.Format(ExceptionResources.ProjectIsSetAsParentProjectException, projectName)) {
		}
	}
}
