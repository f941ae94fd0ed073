/*
 * Combines a user's salary export overrides with global settings into a new settings object. Each
 * property takes the user's value when present and otherwise the global one. Neither input is
 * changed.
 */
using System;

namespace TellaLin.Dao.Settings
{
    public static class UserSalaryExportHelper
    {
        /// <summary>
        /// Both arguments are dereferenced without checks, so passing null for either throws
        /// NullReferenceException. The result is a new Settings SalaryExportStub, not the Reporting
        /// entity that has the same class name.
        /// </summary>
        public static ISalaryExportSettings MergeDefaults(this IUserSalaryExport salaryExport, ISalaryExportSettings exportSettings)
        {
            // The shift times use ??. A null user time falls back to the global value, which is
            // non-nullable, so every merged time has a value, and a user time of TimeSpan.Zero is
            // kept. The strings follow two different rules. Fixed salary, hourly wages, sickness,
            // leave, paid overtime, paid bank holiday, on-call and short-time numbers use
            // IsNullOrEmpty, so a user value of "" falls back to the default. The Saturday,
            // Sunday, night, overtime, bank holiday, morning and evening shift numbers use ??, so
            // a user value of "" is kept and overrides the default. Only null falls back there.
            return new SalaryExportStub
            {
                MorningShiftStartTime = salaryExport.MorningShiftStartTime ?? exportSettings.MorningShiftStartTime,
                MorningShiftEndTime = salaryExport.MorningShiftEndTime ?? exportSettings.MorningShiftEndTime,
                EveningShiftStartTime = salaryExport.EveningShiftStartTime ?? exportSettings.EveningShiftStartTime,
                EveningShiftEndTime = salaryExport.EveningShiftEndTime ?? exportSettings.EveningShiftEndTime,
                NightShiftStartTime = salaryExport.NightShiftStartTime ?? exportSettings.NightShiftStartTime,
                NightShiftEndTime1 = salaryExport.NightShiftEndTime1 ?? exportSettings.NightShiftEndTime1,
                NightShiftEndTime2 = salaryExport.NightShiftEndTime2 ?? exportSettings.NightShiftEndTime2,
                SaturdaySplitTime = salaryExport.SaturdaySplitTime ?? exportSettings.SaturdaySplitTime,

                FixedSalaryTypeNo = String.IsNullOrEmpty(salaryExport.FixedSalaryTypeNo) ? exportSettings.FixedSalaryTypeNo : salaryExport.FixedSalaryTypeNo,
                TemporaryHourlyWageTypeNo = String.IsNullOrEmpty(salaryExport.TemporaryHourlyWageTypeNo) ? exportSettings.TemporaryHourlyWageTypeNo : salaryExport.TemporaryHourlyWageTypeNo,
                HourlyWageTypeNo = String.IsNullOrEmpty(salaryExport.HourlyWageTypeNo) ? exportSettings.HourlyWageTypeNo : salaryExport.HourlyWageTypeNo,
                SicknessTypeNo = String.IsNullOrEmpty(salaryExport.SicknessTypeNo) ? exportSettings.SicknessTypeNo : salaryExport.SicknessTypeNo,
                LeaveTypeNo = String.IsNullOrEmpty(salaryExport.LeaveTypeNo) ? exportSettings.LeaveTypeNo : salaryExport.LeaveTypeNo,
                SicknessNotPaidTypeNo = String.IsNullOrEmpty(salaryExport.SicknessNotPaidTypeNo) ? exportSettings.SicknessNotPaidTypeNo : salaryExport.SicknessNotPaidTypeNo,
                SpecialLeaveTypeNo = String.IsNullOrEmpty(salaryExport.SpecialLeaveTypeNo) ? exportSettings.SpecialLeaveTypeNo : salaryExport.SpecialLeaveTypeNo,
                PaidOvertimeTypeNo = String.IsNullOrEmpty(salaryExport.PaidOvertimeTypeNo) ? exportSettings.PaidOvertimeTypeNo : salaryExport.PaidOvertimeTypeNo,
                PaidOfficialBankHolidayTypeNo = String.IsNullOrEmpty(salaryExport.PaidOfficialBankHolidayTypeNo) ? exportSettings.PaidOfficialBankHolidayTypeNo : salaryExport.PaidOfficialBankHolidayTypeNo,
                OnCallServiceTypeNo = String.IsNullOrEmpty(salaryExport.OnCallServiceTypeNo) ? exportSettings.OnCallServiceTypeNo : salaryExport.OnCallServiceTypeNo,
                ShortTimeWorkTypeNo = String.IsNullOrEmpty(salaryExport.ShortTimeWorkTypeNo) ? exportSettings.ShortTimeWorkTypeNo : salaryExport.ShortTimeWorkTypeNo,

                SaturdayWorkAmTypeNo = salaryExport.SaturdayWorkAmTypeNo ?? exportSettings.SaturdayWorkAmTypeNo,
                SaturdayWorkPmTypeNo = salaryExport.SaturdayWorkPmTypeNo ?? exportSettings.SaturdayWorkPmTypeNo,
                SundayWorkTypeNo = salaryExport.SundayWorkTypeNo ?? exportSettings.SundayWorkTypeNo,
                NightShiftTypeNo = salaryExport.NightShiftTypeNo ?? exportSettings.NightShiftTypeNo,
                NightShiftCoreTypeNo = salaryExport.NightShiftCoreTypeNo ?? exportSettings.NightShiftCoreTypeNo,
                OvertimeTypeNo = salaryExport.OvertimeTypeNo ?? exportSettings.OvertimeTypeNo,
                OfficialBankHolidayTypeNo = salaryExport.OfficialBankHolidayTypeNo ?? exportSettings.OfficialBankHolidayTypeNo,
                MorningShiftTypeNo = salaryExport.MorningShiftTypeNo ?? exportSettings.MorningShiftTypeNo,
                EveningShiftTypeNo = salaryExport.EveningShiftTypeNo ?? exportSettings.EveningShiftTypeNo,
            };
        }
    }
}
