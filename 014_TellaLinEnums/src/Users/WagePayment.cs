/*
 * Wage payment bases, marked Serializable and converted through UITypeConverter. Members are
 * numbered 0 to 5 in order, with Undefined set to -1.
 */
using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	[Serializable, TypeConverter(typeof(UITypeConverter))]
	public enum WagePayment
	{
		[UIDescription(typeof(WagePaymentRes))]
		BasedOnWorkingTimeModel,
		[UIDescription(typeof(WagePaymentRes))]
		BasedOnFixedQuotaOfHours,
        	/// <summary>
        	/// Kept at 2 so the three members after it keep their numbers 3 to 5. References to it
        	/// raise an obsolete warning.
        	/// </summary>
        	[Obsolete("Not used anymore, it's getting replaced by BasedOnMaxQuotaOfPaidHours")]
		[UIDescription(typeof(WagePaymentRes))]
		BasedOnMaxQuotaOfHours,
		[UIDescription(typeof(WagePaymentRes))]
        BasedOnFixedQuotaOfHoursUntilLimit,
       	[UIDescription(typeof(WagePaymentRes))]
		BasedOnMaxQuotaOfPaidHours,
		[UIDescription(typeof(WagePaymentRes))]
		BasedOnWorkingTimeModelUntilLimit,
		[UIDescription(typeof(WagePaymentRes))]
		Undefined = -1
	}
}
