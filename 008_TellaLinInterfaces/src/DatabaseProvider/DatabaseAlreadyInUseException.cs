/*
 * Raised when the database is already in use; the exception carries only the fixed localized
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class DatabaseAlreadyInUseException : TellaLinException {
		public DatabaseAlreadyInUseException() :
			base(ExceptionResources.DatabaseAlreadyInUseException) {
		}
	}
}
