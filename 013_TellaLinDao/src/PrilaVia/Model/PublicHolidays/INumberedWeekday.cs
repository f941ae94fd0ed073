using System;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// The Number-th WeekDay in Month.
    /// </summary>
    public interface INumberedWeekday : INumberedHoliday
    {
        DayOfWeek WeekDay { get; set; }

        int Month { get; set; }
    }
}
