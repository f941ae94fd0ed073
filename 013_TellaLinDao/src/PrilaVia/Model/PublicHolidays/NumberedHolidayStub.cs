/*
 * Abstract holiday base adding a count, Number, and a Reverse flag that derived GetDate methods
 * use to pick the Nth weekday.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

    

    #endregion

    [Serializable]
    public abstract class NumberedHolidayStub : OfficialHolidayStub, INumberedHoliday
    {
        public bool Reverse
        {
            get;
            set;
        }

        public int Number
        {
            get;
            set;
        }
    }
}	
