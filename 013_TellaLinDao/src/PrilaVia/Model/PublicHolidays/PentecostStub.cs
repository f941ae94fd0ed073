/*
 * Dates this holiday 50 days after the Easter Sunday that EasterDayStub computes for the year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	
	#endregion

    [Serializable]
    public class PentecostStub : EasterDayStub, IPentecost

    {
        public override DateTime GetDate(int year)
        {
            return base.GetDate(year).AddDays(50);

        }
	}
}	
