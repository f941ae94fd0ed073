/*
 * Adds a text filter to customer records: a blank filter accepts every customer, otherwise
 * SaveAsName must contain it, ignoring case under the current culture.
 */
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.Entities
{
	public static class ExtendedCustomerDto
	{
		public static bool IsValueAccepted(
			this CustomerDto customer,
			string filter)
		{
			if (string.IsNullOrWhiteSpace(filter))
			{
				return true;
			}

			return customer.SaveAsName.IndexOf(
				filter,
				System.StringComparison.CurrentCultureIgnoreCase) >= 0;
		}
	}
}
