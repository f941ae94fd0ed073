/*
 * Raised when a file cannot be accessed for permission reasons; the file argument fills the
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FilePermissionException : TellaLinException {
		public FilePermissionException(string file) : base(string.Format(ExceptionResources.FilePermissionException, file)) {
		}
	}
}
