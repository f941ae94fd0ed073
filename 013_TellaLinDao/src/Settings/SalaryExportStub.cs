/*
 * Salary export settings: an export type, wage-type numbers stored as strings for each pay
 * category, and TimeSpan boundaries for the morning, evening and night shifts and the Saturday
 * split. UserSalaryExportStub derives from this class, and MergeDefaults builds an instance of it
 * by combining a user's overrides with these defaults.
 */
namespace TellaLin.Dao.Settings
{
    using System;

    using TellaLin.Enums.Configuration;

    public class SalaryExportStub : ISalaryExportSettings
    {
        public SalaryExportType ExportType { get; set; }
        public string FixedSalaryTypeNo { get; set; }
        public string TemporaryHourlyWageTypeNo { get; set; }
        public string HourlyWageTypeNo { get; set; }
        public string SicknessTypeNo { get; set; }
        public string LeaveTypeNo { get; set; }
        public string SicknessNotPaidTypeNo { get; set; }
        public string SpecialLeaveTypeNo { get; set; }
        public string PaidOvertimeTypeNo { get; set; }
        public string PaidOfficialBankHolidayTypeNo { get; set; }
        public string OfficialBankHolidayTypeNo { get; set; }
        public string SaturdayWorkAmTypeNo { get; set; }
        public string SaturdayWorkPmTypeNo { get; set; }
        public string SundayWorkTypeNo { get; set; }
        public string NightShiftTypeNo { get; set; }
        public string NightShiftCoreTypeNo { get; set; }
        public string OvertimeTypeNo { get; set; }
        public string OnCallServiceTypeNo { get; set; }
        public string ShortTimeWorkTypeNo { get; set; }
        public string EveningShiftTypeNo { get; set; }
        public string MorningShiftTypeNo { get; set; }


        /// <summary>
        /// UserSalaryExportStub hides these eight time properties with nullable versions. Reading
        /// them through a SalaryExportStub reference yields these non-nullable base values, not the
        /// user's overrides.
        /// </summary>
        public TimeSpan MorningShiftStartTime { get; set; }

        public TimeSpan MorningShiftEndTime { get; set; }

        public TimeSpan EveningShiftStartTime { get; set; }

        public TimeSpan EveningShiftEndTime { get; set; }

        public TimeSpan NightShiftStartTime { get; set; }

        public TimeSpan NightShiftEndTime1 { get; set; }

        public TimeSpan NightShiftEndTime2 { get; set; }

        public TimeSpan SaturdaySplitTime { get; set; }
    }
}
