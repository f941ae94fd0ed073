/*
 * Dates this holiday 39 days after the Easter Sunday that EasterDayStub computes for the year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	

	#endregion

    [Serializable]
    public class AscensionStub : EasterDayStub, IAscension

    {
        public override DateTime GetDate(int iJahr)
        {
            return base.GetDate(iJahr).AddDays(39);

        }
	}
}	
