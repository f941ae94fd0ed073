/*
 * Dates a holiday as the first WeekDay after the fixed Day and Month, or before it when Reverse is
 * set.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

    

    #endregion

    [Serializable]
    public class WeekdayAfterDateStub : FixHolidayStub, IWeekdayAfterDate
	{
		public DayOfWeek WeekDay { get; set; }

		public bool Reverse { get; set; }

        public override DateTime GetDate(int year)
		{
			var result = base.GetDate(year);

			// The loop steps before it tests, so a fixed date already on WeekDay gives the one
			// seven days away.
			if (Reverse)
			{
				do
				{
					result = result.AddDays(-1);
				} while (result.DayOfWeek != WeekDay);
			}
			else
			{
				do
				{
					result = result.AddDays(1);
				} while (result.DayOfWeek != WeekDay);
			}

			return result;
		}
	}
}	
