/*
 * Returns the Nth WeekDay of Month in a year, counted from the 1st, or from the month's last day
 * when Reverse is set.
 */
using System;
using PrilaVia.Utils;

namespace PrilaVia.Model.PublicHolidays
{

    #region using

	

	#endregion

    [Serializable]
    public class NumberedWeekdayStub : NumberedHolidayStub, INumberedWeekday
    {

        public DayOfWeek WeekDay
        {
            get;
            set;
        }
		
		public int Month
        {
            get;
            set;
        }

        public override DateTime GetDate(int year)
        {
			DateTime ergebnis;

			// A Month outside 1 to 12 makes this throw; the month of TimeHelper.Now() is used
			// instead.
			try
			{
				ergebnis = new DateTime(year, Month, 1);

			}
			catch (ArgumentOutOfRangeException)
			{
				//wochentag eines datums außerhalb des erlaubten datums-bereichs
				ergebnis = new DateTime(year, TimeHelper.Now().Month, 1);
			}

         
            // May 2024, Monday, Number 2: from Wednesday the 1st to Monday the 6th, a step to the
            // 7th, then Monday the 13th.
            if (!Reverse)
			{
				// uhrzeit gleich wie monatsanfang 0:00 da beide werte überschrieben werden
				for (int idx = 0; idx < Number; idx++)
				{
					while (ergebnis.DayOfWeek != WeekDay)
					{
                        ergebnis = ergebnis.AddDays(1);
					}

					if (idx + 1 < Number)
					{
                        ergebnis = ergebnis.AddDays(1);
					}
				}
			}
			else
			{
                // uhrzeit gleich wie monatsanfang 0:00 da beide werte überschrieben werden
                ergebnis = ergebnis.AddMonths(1);
                // Together with AddMonths(1) this lands on the month's last day, e.g. 31 May 2024,
                // where the backward search begins.
                ergebnis = ergebnis.AddDays(-1);

				for (int idx = 0; idx < Number; idx++)
				{
					while (ergebnis.DayOfWeek != WeekDay)
					{
                        ergebnis = ergebnis.AddDays(-1);
					}

					if (idx + 1 < Number)
					{
                        ergebnis = ergebnis.AddDays(-1);
					}
				}	
			}

            return ergebnis;
		}
	}
}	
