/*
 * Raised when the database is found inconsistent; the exception carries only the fixed localized
 * resource message, with no details.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class DatabaseIsInconsistentException : TellaLinException {
		public DatabaseIsInconsistentException() :
			base(ExceptionResources.DatabaseIsInconsistentException) {
		}
	}
}
