/*
 * Raised when a license has expired; the exception carries only the fixed localized resource
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class LicenseExpiredException : TellaLinException {
		public LicenseExpiredException() :
			base(ExceptionResources.LicenseExpiredException) {
		}
	}
}
