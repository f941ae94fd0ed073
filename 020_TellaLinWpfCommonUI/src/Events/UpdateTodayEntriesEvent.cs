/*
 * Holds a read-only snapshot of time entries, taken once when it is constructed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class UpdateTodayEntriesEvent
    {
        private readonly ReadOnlyCollection<TimeEntryDto> timeEntries;

        public UpdateTodayEntriesEvent(IEnumerable<TimeEntryDto> entries)
        {
            // ToList enumerates entries once into a new list, so later changes to the source
            // sequence don't show through. A null entries argument throws ArgumentNullException.
            timeEntries = new ReadOnlyCollection<TimeEntryDto>(entries.ToList());
        }

        public ReadOnlyCollection<TimeEntryDto> TimeEntries => timeEntries;
    }
}
