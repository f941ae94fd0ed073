/*
 * Raised when a document with the given name already exists; the name fills the resource text.
 */
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.DocumentService {
	public class DocumentExistsException : TellaLinException {
		public DocumentExistsException(string name) :
			base(string.Format(ExceptionResources.DocumentExistsException, name)) {
		}
	}
}
