/*
 * Raised when a time entry description is too long; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class DescriptionIsTooLongException : TellaLinException {
		public DescriptionIsTooLongException() :
			base(ExceptionResources.DescriptionIsTooLongException) {
		}
	}
}
