/*
 * Dates a holiday on a fixed Day and Month in the requested year.
 */
using System;
using PrilaVia.Utils;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

	

	#endregion

    [Serializable]
    public class FixHolidayStub : OfficialHolidayStub, IFixHoliday
	{
		public int Day { get; set; }

		public int Month { get; set; }

		public override DateTime GetDate(int year)
		{
			// Day 30 in Month 2 throws here; TimeHelper.Today is then returned instead.
			try
			{
				return new DateTime(year, Month, Day);

			}
			catch (ArgumentOutOfRangeException)
			{
				// datum ist außerhalb des erlaubten datum-bereichs, deaktiviere Feiertag desshalb
				return TimeHelper.Today;
			}
		}
	}
}	
