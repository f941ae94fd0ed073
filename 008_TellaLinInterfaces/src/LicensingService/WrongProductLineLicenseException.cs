/*
 * Raised when a license belongs to the wrong product line; the exception uses only the fixed
 * resource message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class WrongProductLineLicenseException : TellaLinException {
		public WrongProductLineLicenseException() :
			base(ExceptionResources.WrongProductLineLicenseException) {
		}
	}
}
