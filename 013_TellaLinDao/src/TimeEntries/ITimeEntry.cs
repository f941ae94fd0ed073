/*
 * Extends the base time entry with a settable duration in days and read-only duration, logoff time
 * and logoff date.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntry : ITimeEntryBase
    {
        double DurationAsDay { get; set; }

        TimeSpan DurationTimeSpan { get; }

        double LogoffTime100 { get; }

        DateTime LogoffDate { get; }
    }
}
