/*
 * Raised when a customer lacks its name or reference number; the message is the fixed resource
 * text, with no arguments.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.CustomerService {
	[Serializable]
	public class CustomerNameAndRefNrIsRequiredException : TellaLinException {
		public CustomerNameAndRefNrIsRequiredException() :
			base(ExceptionResources.CustomerNameAndRefNrIsRequiredException) {
		}
	}
}
