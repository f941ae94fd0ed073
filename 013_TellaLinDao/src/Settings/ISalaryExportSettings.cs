/*
 * Declares the settings a salary export reads. There are twenty string type numbers, one for each
 * kind of time such as sickness, leave, overtime, weekend work and shift work. There are also
 * eight TimeSpan boundaries for the morning, evening and night shifts and a Saturday split.
 * IUserSalaryExport extends this interface and hides those eight TimeSpan members with nullable
 * versions.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public interface ISalaryExportSettings
    {
        string FixedSalaryTypeNo { get; set; }

        string TemporaryHourlyWageTypeNo { get; set; }

        string HourlyWageTypeNo { get; set; }

        string SicknessTypeNo { get; set; }

        string LeaveTypeNo { get; set; }

        string SicknessNotPaidTypeNo { get; set; }

        string SpecialLeaveTypeNo { get; set; }

        string PaidOvertimeTypeNo { get; set; }

        string PaidOfficialBankHolidayTypeNo { get; set; }

        string OfficialBankHolidayTypeNo { get; set; }

        /// <summary>
        /// The only type numbers split into Am and Pm; SaturdaySplitTime further down is the one
        /// boundary tied to Saturday.
        /// </summary>
        string SaturdayWorkAmTypeNo { get; set; }

        string SaturdayWorkPmTypeNo { get; set; }

        string SundayWorkTypeNo { get; set; }

        string NightShiftTypeNo { get; set; }

        string NightShiftCoreTypeNo { get; set; }

        string OvertimeTypeNo { get; set; }

        string OnCallServiceTypeNo { get; set; }

        string ShortTimeWorkTypeNo { get; set; }

        string EveningShiftTypeNo { get; set; }

        string MorningShiftTypeNo { get; set; }

        TimeSpan MorningShiftStartTime { get; set; }

        TimeSpan MorningShiftEndTime { get; set; }

        TimeSpan EveningShiftStartTime { get; set; }

        TimeSpan EveningShiftEndTime { get; set; }

        TimeSpan NightShiftStartTime { get; set; }

        /// <summary>
        /// Night shifts carry two end times, NightShiftEndTime1 and NightShiftEndTime2, where the
        /// morning and evening shifts carry one.
        /// </summary>
        TimeSpan NightShiftEndTime1 { get; set; }

        TimeSpan NightShiftEndTime2 { get; set; }

        TimeSpan SaturdaySplitTime { get; set; }
    }
}
