/*
 * Dates this holiday 60 days after the Easter Sunday that EasterDayStub computes for that year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	

	#endregion

    [Serializable]
    public class CorpusChristiStub : EasterDayStub, ICorpusChristi

    {
        public override DateTime GetDate(int year)
        {
            return base.GetDate(year).AddDays(60);

        }
	}
}	
