/*
 * Each member carries a UIDescription attribute naming LeaveExpirationRes, and TypeDescriptor
 * returns UITypeConverter as the converter for this type.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	[TypeConverter(typeof(UITypeConverter))]
	public enum LeaveExpiration
	{
		[UIDescription(typeof(LeaveExpirationRes))]
		Instantly,
		/// <summary>
		/// Implicit numbering makes each month member equal its calendar month: EndOfJanuary is 1
		/// and EndOfDecember is 12.
		/// </summary>
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfJanuary,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfFebruary,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfMarch,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfApril,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfMay,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfJune,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfJuly,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfAugust,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfSeptember,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfOctober,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfNovember,
		[UIDescription(typeof(LeaveExpirationRes))]
		EndOfDecember,
		/// <summary>
		/// Never follows December as 13. Instantly is 0 and so is the default value.
		/// </summary>
		[UIDescription(typeof(LeaveExpirationRes))]
		Never
	}
}
