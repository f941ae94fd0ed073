using System;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    /// <summary>
    /// Minimal field set shared by stored entries and recurring series (ITimeEntrySeries).
    /// </summary>
    public interface ITimeEntryEssentials
    {

        /// <summary>
        /// The identifier of the project
        /// </summary>
        Guid ProjectId { get; set; }

        /// <summary>
        /// The identifier of the task
        /// </summary>
        Guid TaskId { get; set; }

        /// <summary>
        /// The identifier of the user
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// The timestamp of the logon time entry
        /// </summary>
        DateTime LogonTime { get; set; }

        /// <summary>
        /// The timestamp of the logoff time entry
        /// </summary>
        DateTime LogoffTime { get; set; }

        /// <summary>
        /// Summary of working time
        /// </summary>
        double Duration100 { get; set; }

        /// <summary>
        /// True if booking is paid
        /// </summary>
        bool IsPaid { get; set; }

        /// <summary>
        /// The usage of the time entry
        /// </summary>
        TimeEntryType Usage { get; set; }

        /// <summary>
        /// The break qty for this time entry
        /// </summary>
        double BreakTime100 { get; set; }

        /// <summary>
        /// The description of the time entry
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// The identifier of the customer
        /// </summary>
        Guid CustomerId { get; set; }
    }
}
