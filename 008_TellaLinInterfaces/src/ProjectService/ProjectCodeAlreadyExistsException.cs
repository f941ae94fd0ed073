/*
 * Raised when the given project code is already taken; the code fills the localized message text.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ProjectCodeAlreadyExistsException : TellaLinException {
		public ProjectCodeAlreadyExistsException(string projectCode) :
			base(string.Format(ExceptionResources.ProjectCodeAlreadyExistsException, projectCode)) {
		}
	}
}
