/*
 * Raised when a work model defines no work day; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.WorkModelService {
	[Serializable]
	public class NoWorkDayDefinedException : TellaLinException {
		public NoWorkDayDefinedException() : base(ExceptionResources.NoWorkDayDefinedException) {
		}
	}
}
