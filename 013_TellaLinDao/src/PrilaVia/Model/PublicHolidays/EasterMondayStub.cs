/*
 * Dates this holiday one day after the Easter Sunday that EasterDayStub computes for the year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	

	#endregion

    [Serializable]
    public class EasterMondayStub : EasterDayStub, IEasterMonday

    {
        public override DateTime GetDate(int year)
        {
            return base.GetDate(year).AddDays(1);

        }
	}
}	
