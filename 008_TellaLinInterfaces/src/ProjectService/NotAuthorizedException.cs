/*
 * Raised when the caller lacks authorization for the named project; the name fills the message.
 */
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.ProjectService {
	public class NotAuthorizedException : TellaLinException {
		public NotAuthorizedException(string projectName) : base(
			string.Format(ExceptionResources.NotAuthorizedException, projectName)) {
		}
	}
}
