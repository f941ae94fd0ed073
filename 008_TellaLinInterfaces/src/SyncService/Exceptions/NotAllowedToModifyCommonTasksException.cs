/*
 * Raised when a sync tries to modify common tasks; the exception carries only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class NotAllowedToModifyCommonTasksException : TellaLinException {
		public NotAllowedToModifyCommonTasksException() :
			base(ExceptionResources.NotAllowedToModifyCommonTasksException) {
		}
	}

}
