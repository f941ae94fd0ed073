/*
 * Raised when the given folder does not exist; the folder value fills the localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FolderNotExistsException : TellaLinException {
		public FolderNotExistsException(string folder) : base(
			string.Format(ExceptionResources.FolderNotExistsException, folder)) {
		}
	}
}
