/*
 * Dates this holiday 46 days before the Easter Sunday that EasterDayStub computes for the given
 * year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	using System;

	#endregion

    [Serializable]
    public class AshWednesdayStub : EasterDayStub, IAshWednesday

    {
        public override DateTime GetDate(int iJahr)
        {
            return base.GetDate(iJahr).AddDays(-46);

        }
	}
}	
