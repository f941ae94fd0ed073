/*
 * Raised when a sync tries to modify projects; the exception carries only the fixed localized
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class NotAllowedToModifyProjectsException : TellaLinException {
		public NotAllowedToModifyProjectsException() :
			base(ExceptionResources.NotAllowedToModifyProjectsException) {
		}
	}
}
