/*
 * Extends the salary export settings with a UserId and redeclares all eight shift boundaries as
 * nullable.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public interface IUserSalaryExport : ISalaryExportSettings
    {
        Guid UserId { get; set; }

        /// <summary>
        /// Hides the inherited TimeSpan member with new, so an implementation must supply both the
        /// TimeSpan and the TimeSpan? property.
        /// </summary>
        new TimeSpan? MorningShiftStartTime { get; set; }

        new TimeSpan? MorningShiftEndTime { get; set; }

        new TimeSpan? EveningShiftStartTime { get; set; }

        new TimeSpan? EveningShiftEndTime { get; set; }

        new TimeSpan? NightShiftStartTime { get; set; }

        new TimeSpan? NightShiftEndTime1 { get; set; }

        new TimeSpan? NightShiftEndTime2 { get; set; }

        new TimeSpan? SaturdaySplitTime { get; set; }
    }
}
