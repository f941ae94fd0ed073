/*
 * Raised when a customer with the given name and reference number already exists; both fill the
 * resource text in that order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.CustomerService {
	[Serializable]
	public class CustomerAlreadyExistsException : TellaLinException {
		public CustomerAlreadyExistsException(string name, string refNr) : base(
			string.Format(ExceptionResources.CustomerAlreadyExistsException, name, refNr)) {
		}
	}
}
