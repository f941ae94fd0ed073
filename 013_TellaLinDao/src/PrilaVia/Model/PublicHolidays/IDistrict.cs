/*
 * Describes a district's holidays as Easter-relative, fixed-date and weekday-based rules, with one
 * member for each kind.
 */
using System.Collections.Generic;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace PrilaVia.Model.PublicHolidays
{
    /// <summary>
    /// A district and its holidays; the typed members are views on OfficialHolidays.
    /// </summary>
    public interface IDistrict : IEntity
    {
        string Name { get; set; }

        List<IOfficialHoliday> OfficialHolidays { get; set; }

        /// <summary>
        /// The other Easter-relative members use IEasterDay subtypes, so each is placed as an
        /// offset from this day.
        /// </summary>
        IEasterDay EasterDay { get; set; }

        IEasterMonday EasterMonday { get; set; }

        IAscension Ascension { get; set; }

        IAshWednesday AshWednesday { get; set; }

        ICorpusChristi CorpusChristi { get; set; }

        IGoodFriday GoodFriday { get; set; }

        IPentecost Pentecost { get; set; }

        IShroveTuesday ShroveTuesday { get; set; }

        /// <summary>
        /// Fixed-date and weekday rules are arrays because a district can have several of each,
        /// while each Easter-relative holiday appears once.
        /// </summary>
        IFixHoliday[] FixHolidays { get; set; }

        INumberedWeekday[] NumberedWeekdays { get; set; }

        IWeekdayAfterDate[] WeekdayAfterDate { get; set; }

        IWeekdayAfterHoliday[] WeekdayAfterEastern { get; set; }
    }
}
