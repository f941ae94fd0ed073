/*
 * Raised when the named project cannot be found; the name fills the localized resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class MissingProjectException : TellaLinException {
		public MissingProjectException(string projectName) : base(
			string.Format(ExceptionResources.MissingProjectException, projectName)) {
		}
	}
}
