/*
 * Raised during sync when a customer definition is missing; the exception carries only the fixed
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.SyncService.Exceptions {
	[Serializable]
	public class MissingCustomerDefinitionException : TellaLinException {
		public MissingCustomerDefinitionException()
			: base(ExceptionResources.MissingCustomerDefinitionException) {
		}
	}
}
