/*
 * Raised when a database cannot be reached; the database argument is the single value formatted
 * into the resource text.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DatabaseProvider {
	[Serializable]
	public class DatabaseNotAvailableException : TellaLinException {
		public DatabaseNotAvailableException(string database) :
			base(string.Format(ExceptionResources.DatabaseNotAvailableException, database)) {
		}
	}
}
