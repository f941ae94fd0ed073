/*
 * Holds one user's salary export settings for transfer over the data contract. It has the same
 * wage type and time-border fields as SalaryExportDto, but the borders are nullable so each one
 * can be left to the global value.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    /// <summary>
    /// Salary export settings of one user; a null time border falls back to the global setting.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserSalaryExportDto
    {
        /// <summary>
        /// Names the user these settings belong to. It reads Guid.Empty when unset.
        /// </summary>
        [DataMember]
        public Guid UserId { get; set; }

        /// <summary>
        /// The wage type fields match SalaryExportDto name for name.
        /// </summary>
        [DataMember]
        public string FixedSalaryTypeNo { get; set; }

        [DataMember]
        public string TemporaryHourlyWageTypeNo { get; set; }

        [DataMember]
        public string HourlyWageTypeNo { get; set; }

        [DataMember]
        public string SicknessTypeNo { get; set; }

        [DataMember]
        public string LeaveTypeNo { get; set; }

        [DataMember]
        public string SicknessNotPaidTypeNo { get; set; }

        [DataMember]
        public string SpecialLeaveTypeNo { get; set; }

        [DataMember]
        public string PaidOvertimeTypeNo { get; set; }

        [DataMember]
        public string PaidOfficialBankHolidayTypeNo { get; set; }

        [DataMember]
        public string OfficialBankHolidayTypeNo { get; set; }

        [DataMember]
        public string SaturdayWorkAmTypeNo { get; set; }

        [DataMember]
        public string SaturdayWorkPmTypeNo { get; set; }

        [DataMember]
        public string SundayWorkTypeNo { get; set; }

        [DataMember]
        public string NightShiftTypeNo { get; set; }

        [DataMember]
        public string NightShiftCoreTypeNo { get; set; }

        [DataMember]
        public string OvertimeTypeNo { get; set; }

        [DataMember]
        public string OnCallServiceTypeNo { get; set; }

        [DataMember]
        public string ShortTimeWorkTypeNo { get; set; }

        [DataMember]
        public string EveningShiftTypeNo { get; set; }

        [DataMember]
        public string MorningShiftTypeNo { get; set; }

        /// <summary>
        /// Null means no user border, while TimeSpan.Zero is a real border at midnight, so 00:00
        /// cannot stand for unset. For example, with a global MorningShiftStartTime of 06:00, null
        /// here gives 06:00, and 07:00 here gives 07:00.
        /// </summary>
        [DataMember]
        public TimeSpan? MorningShiftStartTime { get; set; }

        [DataMember]
        public TimeSpan? MorningShiftEndTime { get; set; }

        [DataMember]
        public TimeSpan? EveningShiftStartTime { get; set; }

        [DataMember]
        public TimeSpan? EveningShiftEndTime { get; set; }

        [DataMember]
        public TimeSpan? NightShiftStartTime { get; set; }

        /// <summary>
        /// Each border falls back on its own, so a user can set NightShiftEndTime1 and still take
        /// NightShiftEndTime2 from the global settings.
        /// </summary>
        [DataMember]
        public TimeSpan? NightShiftEndTime1 { get; set; }

        [DataMember]
        public TimeSpan? NightShiftEndTime2 { get; set; }

        /// <summary>
        /// Null takes the global SaturdaySplitTime, which separates the SaturdayWorkAm and
        /// SaturdayWorkPm wage types.
        /// </summary>
        [DataMember]
        public TimeSpan? SaturdaySplitTime { get; set; }
    }
}
