/*
 * Raised when a folder cannot be accessed for permission reasons; the folder value fills the
 * localized message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	[Serializable]
	public class FolderPermissionException : TellaLinException {
		public FolderPermissionException(string folder) : base(
			string.Format(ExceptionResources.FolderPermissionException, folder)) {
		}
	}
}
