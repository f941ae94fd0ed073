/*
 * Raised on an attempt to change a paid time entry; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.TimeEntryService {
	[Serializable]
	public class CantChangePaidEntryException : TellaLinException {
		public CantChangePaidEntryException() :
			base(ExceptionResources.CantChangePaidEntryException) {
		}
	}
}
