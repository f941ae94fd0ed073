/*
 * Raised when a sync import tries to record times for non-active projects; the exception carries
 * only the fixed resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class NotAllowedToImportTimesForNonActiveProjectsException : TellaLinException {
		public NotAllowedToImportTimesForNonActiveProjectsException() :
			base(ExceptionResources.NotAllowedToImportTimesForNonActiveProjectsException) {
		}
	}
}
