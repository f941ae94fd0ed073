namespace TellaLin.Watcher.Entities
{
    using System;

    using PrilaVia.Utils;

    using TellaLin.Core.Services.TimeEntryLoggingService.Dto;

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
    }
}
