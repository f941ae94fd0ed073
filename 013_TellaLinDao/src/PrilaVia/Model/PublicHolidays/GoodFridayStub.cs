/*
 * Dates this holiday two days before the Easter Sunday that EasterDayStub computes for the year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

    

    #endregion

    [Serializable]
    public class GoodFridayStub : EasterDayStub, IGoodFriday

    {
        public override DateTime GetDate(int iJahr)
        {
            return base.GetDate(iJahr).AddDays(-2);
        }
	}
}	
