/*
 * Per-user override of the salary export settings, adding a UserId. The shift times are hidden
 * with nullable versions so that null can fall back to the global values in MergeDefaults.
 */
namespace TellaLin.Dao.Settings
{
    using System;

    using TellaLin.Module.Infrastructure;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class UserSalaryExportStub : SalaryExportStub, IUserSalaryExport
    {
        public Guid UserId { get; set; }

        public new TimeSpan? MorningShiftStartTime { get; set; }

        public new TimeSpan? MorningShiftEndTime { get; set; }

        public new TimeSpan? EveningShiftStartTime { get; set; }

        public new TimeSpan? EveningShiftEndTime { get; set; }

        public new TimeSpan? NightShiftStartTime { get; set; }

        public new TimeSpan? NightShiftEndTime1 { get; set; }

        public new TimeSpan? NightShiftEndTime2 { get; set; }

        public new TimeSpan? SaturdaySplitTime { get; set; }
    }
}
