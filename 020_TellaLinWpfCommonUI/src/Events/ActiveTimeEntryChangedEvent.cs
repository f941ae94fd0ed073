/*
 * Pairs an ActiveTimeEntryDto with a TimeZoneInfo. Both are set once by the constructor without
 * null checks and can't be reassigned from outside.
 */
using System;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class ActiveTimeEntryChangedEvent
    {
        public ActiveTimeEntryChangedEvent(ActiveTimeEntryDto activeTimeEntryDto, TimeZoneInfo timeZoneInfo)
        {
            ActiveTimeEntry = activeTimeEntryDto;
            TimeZoneInfo = timeZoneInfo;
        }

        public ActiveTimeEntryDto ActiveTimeEntry { get; private set; }

        public TimeZoneInfo TimeZoneInfo { get; private set; }
    }
}
