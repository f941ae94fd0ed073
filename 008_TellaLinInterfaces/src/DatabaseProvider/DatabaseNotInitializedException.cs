/*
 * Raised when the database has not been initialized; the exception carries only the fixed
 * localized resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class DatabaseNotInitializedException : TellaLinException {
		public DatabaseNotInitializedException() :
			base(ExceptionResources.DatabaseNotInitializedException) {
		}
	}
}
