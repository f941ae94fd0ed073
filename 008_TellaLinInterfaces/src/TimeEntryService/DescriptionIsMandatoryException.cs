/*
 * Raised when a time entry description is required but missing; the exception uses only the fixed
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class DescriptionIsMandatoryException : TellaLinException {
		public DescriptionIsMandatoryException() :
			base(ExceptionResources.DescriptionIsMandatoryException) {
		}
	}
}
