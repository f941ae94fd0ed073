/*
 * License registration failure whose message is the caller's text as given, not a resource string.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class LicenseRegistrationException : TellaLinException {
		public LicenseRegistrationException(String message) :
			base(message) {
		}
	}
}
