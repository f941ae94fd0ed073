/*
 * Raised when database storage exceeds a limit; the integer size is formatted into the message
 * using current-culture formatting.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class MaxDatabaseStorageExceededException  : TellaLinException {
		public MaxDatabaseStorageExceededException(int size) : base(string.Format(ExceptionResources.MaxDatabaseStorageExceededException, size)) {
		}

	}
}
