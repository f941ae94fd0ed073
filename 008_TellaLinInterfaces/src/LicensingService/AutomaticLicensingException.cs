/*
 * Raised when automatic licensing fails for the given user, whose name fills the localized
 * message.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.LicensingService {
	[Serializable]
	public class AutomaticLicensingException : TellaLinException {
		public AutomaticLicensingException(string user) :
			base(string.Format(ExceptionResources.AutomaticLicensingException, user)) {
		}
	}
}
