/*
 * Declares a running time entry: the base entry plus break start and end, a lock time, a time zone
 * name and a read-only current worktime.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{
    public interface IActiveTimeEntry : ITimeEntryBase
    {
        DateTime BreakStartTime { get; set; }

        DateTime BreakEndTime { get; set; }

        DateTime LockTime { get; set; }

        double CurrentWorktime100 { get; }

        string TimeZone { get; set; }
    }
}
