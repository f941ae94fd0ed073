/*
 * Raised when a license already exists; licensedFor and licenseCode fill the resource text in
 * parameter order, unlike ApplicationLicenseException.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class ApplicationLicenseExistsException : TellaLinException {
		public ApplicationLicenseExistsException(string licensedFor, string licenseCode) : base(
			string.Format(ExceptionResources.ApplicationLicenseExistsException, licensedFor, licenseCode)) {
		}
	}
}
