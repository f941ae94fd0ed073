/*
 * Declares a minimal time entry view holding the user and the logon and logoff timestamps.
 */
using System;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntryRangeProjection
    {
        Guid UserId { get; set; }

        DateTime LogonTime { get; set; }

        DateTime LogoffTime { get; set; }
    }
}
