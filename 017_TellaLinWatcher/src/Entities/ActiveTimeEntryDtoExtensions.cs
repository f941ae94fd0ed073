namespace TellaLin.Watcher.Entities
{
    using System;

    using PrilaVia.Utils;

    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Wpf.Common.UI.Mappings;

    public static class ActiveTimeEntryDtoExtensions
    {
        public static TimeSpan Duration(this ActiveTimeEntryDto dto, TimeZoneInfo timezone)
        {
            // A missing active entry counts as zero duration instead of throwing.
            if (dto == null)
            {
                return TimeSpan.Zero;
            }

            // Now is converted to the target zone first, so LogonTime must be expressed in that
            // same zone.
            return TimeHelper.ConvertToTargetTimeZone(TimeHelper.Now(), timezone) - dto.LogonTime;
        }

        /// <summary>
        /// The running entry as the retroactive project assignment splits it: the mapped entry
        /// (TimeEntryDtoMapping leaves Id and LogoffTime out) with the running entry's Id, which
        /// the split names, and an end at now rounded to the minute, as the assignment page
        /// accounts the time. Now is the time in the entry's zone, e.g. LoggingViewModel.CurrentTime.
        /// </summary>
        public static TimeEntryDto ToProjectAssignmentTimeEntryDto(this ActiveTimeEntryDto dto, DateTime now)
        {
            var entry = dto.ToTimeEntryDto();
            entry.Id = dto.Id;
            entry.LogoffTime = TimeHelper.Round(now, 1);
            return entry;
        }
    }
}
