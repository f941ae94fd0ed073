/*
 * Extends a time entry with the reason for the change, a decline reason and the ChangeRequestType.
 */
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    public interface IChangeRequestTimeEntry : ITimeEntry
    {
        string ChangeReason { get; set; }
        string DeclineReason { get; set; }

        ChangeRequestType ChangeRequestType { get; set; }
    }
}
