/*
 * A FixHolidayStub type with nothing added, dated by its fixed Day and Month.
 */
using System;

namespace PrilaVia.Model.PublicHolidays
{
	#region Using

	#endregion

    [Serializable]
    public class WeekendStub : FixHolidayStub, IWeekend

	{
    }
}	
