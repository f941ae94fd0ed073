/*
 * Raised for a parent-project conflict on the named project; the name fills the localized message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	[Serializable]
	public class ParentProjectOwnsParentException : TellaLinException {
		public ParentProjectOwnsParentException(string projectName) : base(
			string.Format(ExceptionResources.ParentProjectOwnsParentException, projectName)) {
		}
	}
}
