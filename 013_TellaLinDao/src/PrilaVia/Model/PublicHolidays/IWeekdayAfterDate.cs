using System;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// The next WeekDay after (or, with Reverse, before) a fixed date.
    /// </summary>
    public interface IWeekdayAfterDate : IFixHoliday
    {
        DayOfWeek WeekDay { get; set; }

        bool Reverse { get; set; }
    }
}
