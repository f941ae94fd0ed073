/*
 * Raised when a customer cannot be deleted; the customer's name and reference number fill the
 * resource text in that order.
 */
using System;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.CustomerService {
	[Serializable]
	public class CantDeleteCustomerException : TellaLinException {
		public CantDeleteCustomerException(string name, string refNr) : base(
			string.Format(ExceptionResources.CantDeleteCustomerException, name, refNr)) {
		}
	}
}
