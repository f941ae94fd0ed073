/*
 * Raised when a project cannot be deleted; the project name fills the localized resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class CantDeleteProjectException : TellaLinException {
		public CantDeleteProjectException(string projectName) : base(
			string.Format(ExceptionResources.CantDeleteProjectException, projectName)) {
		}
	}
}
