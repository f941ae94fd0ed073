/*
 * Raised when a recording runs too long; the exception carries only the fixed localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryLoggingService {
	[Serializable]
	public class RecordingTooLongException : TellaLinException {
		public RecordingTooLongException()
			: base(ExceptionResources.RecordingTooLongException) {
		}
	}
}
