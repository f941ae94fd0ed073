/*
 * Raised when a file name is required but absent; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FileNameMandatoryException : TellaLinException {
		public FileNameMandatoryException() :
			base(ExceptionResources.FileNameMandatoryException) {
		}
	}
}
