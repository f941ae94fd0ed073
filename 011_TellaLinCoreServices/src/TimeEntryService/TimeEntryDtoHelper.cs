/*
 * Classifies a time entry by its LogoffTime. DateTime.MinValue, the value of an unset DateTime,
 * makes it a duration entry, and any other value makes it a time-frame entry, so exactly one of
 * the two methods returns true.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService {
    public static class TimeEntryDtoHelper
    {
        public static bool IsDurationEntry(this TimeEntrySaveDto timeEntry) => timeEntry.LogoffTime == DateTime.MinValue;
        public static bool IsTimeFrameEntry(this TimeEntrySaveDto timeEntry) => timeEntry.LogoffTime != DateTime.MinValue;
    }
}
