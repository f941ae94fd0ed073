/*
 * Time-frame filter choices numbered 0 to 15 in declaration order, each carrying a
 * TimeFrameFilteringRes UIDescription and converted through UITypeConverter. AllEntries (0) is the
 * default.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.Users
{
	[TypeConverter(typeof(UITypeConverter))]
	public enum TimeFrameFiltering
	{
		[UIDescription(typeof(TimeFrameFilteringRes))]
		AllEntries,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		UserDefined,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		CurrentWeek,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		CurrentMonth,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		CurrentYear,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		PreviousWeek,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		PreviousMonth,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		PreviousYear,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Last30Days,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Last3Month,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Last6Month,
		/// <summary>
		/// Today is 11 and Yesterday is 12. All values are implicit, so inserting a member shifts
		/// every later number.
		/// </summary>
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Today,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Yesterday,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		IncludeTimeFrame,
		[UIDescription(typeof(TimeFrameFilteringRes))]
		LastLogonData,
		/// <summary>
		/// Past is 15, the highest value.
		/// </summary>
		[UIDescription(typeof(TimeFrameFilteringRes))]
		Past
	}
}
