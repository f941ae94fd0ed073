/*
 * Declares a recurring entry template: the essential time entry fields, logon and logoff times of
 * day, and the Weekdays it applies to.
 */
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    public interface ITimeEntrySeries: ITimeEntryEssentials
    {
        TimeOfDay LogonTimeOfDay { get; set; }

        TimeOfDay LogoffTimeOfDay { get; set; }

        Weekdays Weekdays { get; set; }
    }
}
