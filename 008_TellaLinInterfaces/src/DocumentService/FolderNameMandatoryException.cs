/*
 * Raised when a folder name is required but absent; the exception uses only the fixed resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FolderNameMandatoryException : TellaLinException {
		public FolderNameMandatoryException() :
			base(ExceptionResources.FolderNameMandatoryException) {
		}
	}
}
