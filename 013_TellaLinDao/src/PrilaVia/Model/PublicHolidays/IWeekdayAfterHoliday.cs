using System;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// The Number-th WeekDay after (or before) the Reference holiday.
    /// </summary>
    public interface IWeekdayAfterHoliday : INumberedHoliday
    {
        DayOfWeek WeekDay { get; set; }

        IOfficialHoliday Reference { get; set; }
    }
}
