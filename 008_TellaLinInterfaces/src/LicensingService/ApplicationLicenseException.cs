/*
 * License error whose message gets licenseKey as the first format argument and licensedFor as the
 * second, the reverse of the parameter order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class ApplicationLicenseException : TellaLinException {
		public ApplicationLicenseException(string licensedFor, string licenseKey) : base(
			string.Format(ExceptionResources.ApplicationLicenseException, licenseKey, licensedFor)) {
		}
	}
}
