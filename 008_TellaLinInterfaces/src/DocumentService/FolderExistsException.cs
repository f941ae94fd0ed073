/*
 * Raised when the given folder already exists; the folder value fills the localized message.
 */
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	public class FolderExistsException : TellaLinException {
		public FolderExistsException(string folder) : base(
			string.Format(ExceptionResources.FolderExistsException, folder)) {
		}
	}
}
