/*
 * Raised when no user license remains; applicationKey fills the first placeholder and user the
 * second, the reverse of the parameter order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class NoUserLicenseLeftException : TellaLinException {
		public NoUserLicenseLeftException(string user, string applicationKey) : base(
			string.Format(ExceptionResources.NoUserLicenseLeftException, applicationKey, user)) {
		}
	}
}
