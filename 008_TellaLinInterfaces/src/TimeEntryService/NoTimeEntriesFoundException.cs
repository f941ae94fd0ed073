/*
 * Raised when no time entries are found; the resource text passes through string.Format without
 * arguments.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class NoTimeEntriesFoundException : TellaLinException {
		public NoTimeEntriesFoundException() : base(string.Format(ExceptionResources.NoTimeEntriesFoundException)) {
		}
	}
}
