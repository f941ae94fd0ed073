/*
 * Raised during sync when a project or task definition is missing; the exception uses only the
 * fixed resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class MissingProjectOrTaskDefinitionException : TellaLinException {
		public MissingProjectOrTaskDefinitionException() :
			base(ExceptionResources.MissingProjectOrTaskDefinitionException) {
		}
	}
}
