/*
 * Raised for the system control overtime limit; the caller's value string is inserted into the
 * message as given.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class SystemControlOvertimeLimitException : TellaLinException {
		public SystemControlOvertimeLimitException(string value)
			: base(string.Format(ExceptionResources.SystemControlOvertimeLimitException, value)) {
		}
	}
}
