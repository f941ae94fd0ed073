using System;
using PrilaVia.Utils;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

	using System;

	#endregion

    /// <summary>
    /// Steps from the Reference holiday's date to the Number-th WeekDay, in the direction set by
    /// Reverse. By default the reference is Easter Sunday.
    /// </summary>
    [Serializable]
    public class WeekdayAfterHolidayStub : NumberedHolidayStub, IWeekdayAfterHoliday
	{
		public DayOfWeek WeekDay { get; set; }

		public IOfficialHoliday Reference
		{
			get;
			set;
		} = new EasterDayStub();

        public override DateTime GetDate(int year)
		{
			var hd = Reference.GetDate(year);
			// The start moves one day before the search loop, which then advances only while the
			// weekday does not match. The reference date itself is never matched.
			hd = hd.AddDays(Reverse ? -1 : 1);

			for (int idx = 0; idx < Number; idx++)
			{
				while (hd.DayOfWeek != WeekDay)
				{
					hd = hd.AddDays(Reverse ? -1 : 1);
				}

				if (idx + 1 < Number)
				{
					hd = hd.AddDays(Reverse ? -1 : 1);
				}
			}

			return hd;
		}
	}
}	
