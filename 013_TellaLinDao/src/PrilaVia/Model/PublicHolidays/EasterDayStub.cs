using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

    

    #endregion
    /// <summary>
    /// Base class for every Easter-relative holiday. Subclasses add a day offset to this result.
    /// </summary>
    [Serializable]
    public class EasterDayStub : OfficialHolidayStub, IEasterDay

	{
		/// <summary>
		/// a, b and c are the year modulo 19, 4 and 7, and d and e are derived from them. Worked
		/// example for 2024: a=10, b=0, c=1, d=4, e=5, tag=31, so Easter is 31 March.
		/// </summary>
		public override DateTime GetDate(int year)
		{
			#region Implement relative holiday according to ecclesiastical paschal day

			int a = year % 19;
			int b = year % 4;
			int c = year % 7;

			int d = (19 * a + 24) % 30;

			int e = ((2 * b) + (4 * c) + (6 * d) + 5) % 7;

			int monat = 3;

			int tag = 22 + d + e;
			// A day past 31 rolls into April as d+e-9. For example, d+e=12 gives 3 April.
			if (tag > 31) 
			{
				tag = d + e - 9;
				monat = 4;
			}

			// Korrektur (Ausnahme): Wird das Ergebnis 26.April ermittelt, so
			// wird der Sonntag eine Woche früher, am 19.April gefeiert.

			if (tag == 26 && monat == 4)
				tag = 19;

			// Korrektur (Ausnahme): Wird das Ergebnis 25.April ermittelt, und
			// ist d = 28, e = 6, und a > 10, so wird der Sonntag eine Woche früher, 
			// am 18.April gefeiert.

			if (tag == 25 && monat == 4 && d == 28 && e == 6 && a > 10)
				tag = 18;


			// The two corrections run after the month switch, so they only ever see April dates.
			return new DateTime(year, monat, tag);


			#endregion
		}
	}
}	
