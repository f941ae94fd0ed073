/*
 * Raised when a customer is missing; the reference number fills the first format argument and the
 * name the second.
 */
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Interfaces.CustomerService {
	public class MissingCustomerException : TellaLinException {
		public MissingCustomerException(string customerRefNr, string customerName) : base(
			string.Format(ExceptionResources.MissingCustomerException, customerRefNr, customerName)) {
		}
	}
}
