/*
 * Dates this holiday one day before Ash Wednesday, which is 47 days before the Easter Sunday of
 * that year.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{

    #region Using

	

	#endregion

    [Serializable]
    public class ShroveTuesdayStub : AshWednesdayStub, IShroveTuesday

    {
        public override DateTime GetDate(int year)
        {
            return base.GetDate(year).AddDays(-1);

        }
	}
}	
