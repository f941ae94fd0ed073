using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.SummaryService.Dto
{
    /// <summary>
    /// Save shape of a monthly summary. KnownType lets a MonthlySummaryDto be sent where this base
    /// type is declared, so the full summary can travel through save contracts.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MonthlySummaryDto))]
    public class MonthlySummarySaveDto : EntityDto
    {
        /// <summary>
        ///     Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        [DataMember(IsRequired = true)]
        public DateTime Date { get; set; }

        /// <summary>
        ///     Gets or sets the work contract.
        /// </summary>
        /// <value>The work contract.</value>
        [DataMember(IsRequired = true)]
        public WorkContract WorkContract { get; set; }

        /// <summary>
        ///     Gets or sets the paid time.
        /// </summary>
        /// <value>The paid time.</value>
        [DataMember]
        public double? PaidTime { get; set; }

        /// <summary>
        ///     Gets or sets the max paid time.
        /// </summary>
        /// <value>The max paid time.</value>
        [DataMember(Order = 360)]
        public double? MaxPaidTime { get; set; }

        /// <summary>
        ///     Gets or sets the wage payment.
        /// </summary>
        /// <value>The wage payment.</value>
        [DataMember(Order = 360)]
        public WagePayment WagePayment { get; set; }

        /// <summary>
        ///     Gets or sets the lower overtime limit.
        /// </summary>
        /// <value>The lower overtime limit.</value>
        [DataMember(Order = 370)]
        public double LowerOvertimeLimit { get; set; }

        /// <summary>
        ///     Gets or sets the country.
        /// </summary>
        /// <value>The country.</value>
        [DataMember]
        public HolidayService.Dto.CountryDto Country { get; set; }

        /// <summary>
        ///     Gets or sets the region.
        /// </summary>
        /// <value>The region.</value>
        [DataMember]
        public HolidayService.Dto.RegionDto Region { get; set; }

        /// <summary>
        ///     Gets or sets the overtime cut mode.
        /// </summary>
        /// <value>The overtime cut mode.</value>
        [DataMember]
        public OvertimeCutMode OvertimeCutMode { get; set; }

        /// <summary>
        ///     Gets or sets the overtime starts at.
        /// </summary>
        /// <value> The overtime starts at.</value>
        [DataMember]
        public double OvertimeStartsAt { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether [exception for minus working time account].
        /// </summary>
        /// <value><c>true</c> if [exception for minus working time account]; otherwise, <c>false</c>.</value>
        [DataMember(Order = 480)]
        public bool ExceptionForMinusWorkingTimeAccount { get; set; }

        /// <summary>
        ///     Gets or sets the maximum overtime.
        /// </summary>
        /// <value>The maximum overtime.</value>
        [DataMember]
        public double MaximumOvertime { get; set; }

        //do not documentate implementation detail (not needed in doc)

        [DataMember]
        public bool IsOvertimeAboveLimitPaid { get; set; }

        /// <summary>
        /// This and the neighbouring overtime payment members have no Order, so they serialize
        /// alphabetically among the unordered members. Adding an Order would move them in the wire
        /// order.
        /// </summary>
        [DataMember]
        public double PaidOvertime { get; set; }

        [DataMember]
        public double DecreasePaidTime { get; set; }

        /// <summary>
        ///     Gets or sets short time compensation.
        /// </summary>
        /// <value>Short Time Compensation.</value>
        [DataMember]
        public double MissingHourCompensation { get; set; }
    }

    /// <summary>
    /// Read shape of a monthly summary: the saved settings plus the computed totals, user and lock
    /// state. The Order values group members added later so that they serialize after the earlier
    /// unordered members.
    /// </summary>
    [DataContract]
    [Serializable]
    public class MonthlySummaryDto : MonthlySummarySaveDto
    {
        /// <summary>
        /// This is required on deserialization, and a message that lacks it is rejected.
        /// </summary>
        [DataMember(IsRequired = true)]
        public UserProfileDto User { get; set; }

        /// <summary>
        /// This is required, so a payload without it fails deserialization rather than defaulting
        /// to false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool Locked { get; set; }

        [DataMember]
        public double EstimatedWorktime { get; set; }

        [DataMember]
        public double EstimatedPaidtime { get; set; }

        [DataMember]
        public double Worktime { get; set; }

        /// <summary>
        /// Nullable overtime values allow "not calculated" to be told apart from a real zero.
        /// </summary>
        [DataMember]
        public double? PreviousOvertime { get; set; }

        [DataMember]
        public double? Overtime { get; set; }

        [DataMember]
        public double? CalculatedOvertime { get; set; }

        [DataMember]
        public double? TakenOvertime { get; set; }

        [DataMember]
        public double? TotalOvertime { get; set; }

        [DataMember(Order = 430)]
        public double SurchargedOvertime { get; set; }

        [DataMember(Order = 430)]
        public double SurchargedCompleteOvertime { get; set; }

        [DataMember(Order = 430)]
        public double WorktimeOffset { get; set; }

        [DataMember(Order = 520)]
        public double NightSurchargeCoreTime { get; set; }

        [DataMember(Order = 520)]
        public double NightSurchargeTime { get; set; }

        /// <summary>
        /// Not serialized, so it is recomputed on each side from its two parts. For example, core
        /// 1.5 and other 2.0 give 3.5.
        /// </summary>
        [IgnoreDataMember]
        public double NightSurchargeTimeComplete
        {
            get { return (NightSurchargeTime + NightSurchargeCoreTime); }
        }

        [DataMember(Order = 520)]
        public double SaturdayWorkTimeAm { get; set; }

        [DataMember(Order = 520)]
        public double SaturdayWorkTimePm { get; set; }

        /// <summary>
        /// Not serialized, so it is derived from the morning and afternoon parts. For example, 3.0
        /// plus 1.5 gives 4.5.
        /// </summary>
        [IgnoreDataMember]
        public double SaturdayWorkTime
        {
            get { return (SaturdayWorkTimeAm + SaturdayWorkTimePm); }
        }

        [DataMember(Order = 520)]
        public double SundayWorkTime { get; set; }

        [DataMember(Order = 520)]
        public double PublicHolidayWorkTime { get; set; }

        [DataMember(Order = 520)]
        public double CutTime { get; set; }

        [DataMember(Order = 540)]
        public double RemoteWork { get; set; }

        [DataMember(Order = 540)]
        public double RemoteWorkAsDays { get; set; }

        [DataMember(Order = 540)]
        public double EveningSurchargeTime { get; set; }

        [DataMember(Order = 540)]
        public double MorningSurchargeTime { get; set; }

        [DataMember(Order = 610)]
        public double? WithinCalcPaidOvertime { get; set; }

        [DataMember(Order = 610)]
        public double? EndCalcPaidOvertime { get; set; }

        [DataMember(Order = 610)]
        public bool HasInMonthOvertimeLimit { get; set; }

        [DataMember(Order = 620)]
        public double? ConvertedAnnualLeave { get; set; }

        [DataMember(Order = 620)]
        public double? ConvertedAnnualLeaveAsDays { get; set; }

        [DataMember]
        public double Breaktime { get; set; }

        [DataMember]
        public double Drivetime { get; set; }

        [DataMember]
        public double Sparetime { get; set; }

        [DataMember]
        public double Leave { get; set; }

        [DataMember]
        public double LeaveAsDays { get; set; }

        /// <summary>
        /// Order 2 puts this before every other ordered member of this type, although the unordered
        /// members still come first.
        /// </summary>
        [DataMember(Order = 2)]
        public double PaidLeave { get; set; }

        [DataMember]
        public double SickComplete { get; set; }

        [DataMember]
        public double SickCompleteAsDays { get; set; }

        [DataMember]
        public double Sick { get; set; }

        [DataMember]
        public double SickAsDays { get; set; }

        [DataMember(Order = 350)]
        public double PaidSick { get; set; }

        [DataMember]
        public double SickNotPaid { get; set; }

        [DataMember]
        public double SickNotPaidAsDays { get; set; }

        [DataMember]
        public double BankHoliday { get; set; }

        [DataMember]
        public double BankHolidayAsDays { get; set; }

        [DataMember(Order = 350)]
        public double PaidBankHoliday { get; set; }

        [DataMember]
        public double SpecialLeave { get; set; }

        [DataMember]
        public double SpecialLeaveAsDays { get; set; }

        [DataMember(Order = 390)]
        public double ShortTimeWork { get; set; }

        [DataMember]
        public double UnpaidTime { get; set; }

        /// <summary>
        /// Unlike the nullable filter of the same name in MonthlySummarySearchDto, this is always
        /// present and defaults to DateTime.MinValue when no value is sent.
        /// </summary>
        [DataMember(Order = 420)]
        public DateTime LastCalculationTime { get; set; }
    }

    /// <summary>
    /// Save shape of a yearly summary. KnownType allows a YearlySummaryDto to be carried where this
    /// base type is declared.
    /// </summary>
    [DataContract]
    [KnownType(typeof(YearlySummaryDto))]
    public class YearlySummarySaveDto : EntityDto
    {
        [DataMember(IsRequired = true)]
        public int Year { get; set; }

        [DataMember]
        public LeaveCarryForward LeaveCarryForward { get; set; }

        [DataMember]
        public LeaveExpiration LeaveExpiration { get; set; }

        [DataMember]
        public double AnnualLeaveAsDays { get; set; }

        [DataMember]
        public double? AnnualLeave { get; set; }

        /// <summary>
        ///     Gets or sets the leave per day.
        /// </summary>
        /// <value>The leave per day.</value>
        [DataMember]
        public double LeavePerDay { get; set; }

        [DataMember]
        public LeaveCalculation LeaveCalculation { get; set; }

        /// <summary>
        /// This is required, so the Guid must be sent explicitly. An absent value is an error
        /// rather than Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = true, Order = 550)]
        public Guid StaticsId { get; set; }

        [DataMember(Order = 620)]
        public double DefaultAnnualLeaveAsDays { get; set; }

        [DataMember(Order = 620)]
        public double? DefaultAnnualLeave { get; set; }
    }

    /// <summary>
    /// Read shape of a yearly summary with the user, period bounds, lock state and the computed
    /// leave and sickness totals.
    /// </summary>
    [DataContract]
    [Serializable]
    public class YearlySummaryDto : YearlySummarySaveDto
    {
        [DataMember(IsRequired = true)]
        public UserProfileDto User { get; set; }

        /// <summary>
        /// StartDate and EndDate are both required, so a yearly summary cannot be deserialized
        /// without its period.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DateTime StartDate { get; set; }

        [DataMember(IsRequired = true)]
        public DateTime EndDate { get; set; }

        [DataMember(IsRequired = true)]
        public bool Locked { get; set; }

        [DataMember]
        public DateTime LeaveExpirationDate { get; set; }

        [DataMember]
        public double SickCompleteAsDaysInYear { get; set; }

        [DataMember]
        public double SickNotPaidAsDaysInYear { get; set; }

        [DataMember]
        public double SickAsDaysInYear { get; set; }

        [DataMember]
        public double LeaveAsDaysInYearUntilExpiration { get; set; }

        [DataMember]
        public double LeaveAsDaysInYearNewPeriod { get; set; }

        [DataMember]
        public double LeaveAsDaysInYear { get; set; }

        [DataMember]
        public double RemainingLeaveAsDaysUntilExpiration { get; set; }

        [DataMember]
        public double RemainingLeaveAsDaysNewPeriod { get; set; }

        [DataMember]
        public double AdditionalLeaveAsDays { get; set; }

        [DataMember]
        public double LeaveInYearUntilExpiration { get; set; }

        [DataMember]
        public double LeaveInYearNewPeriod { get; set; }

        [DataMember]
        public double LeaveInYear { get; set; }

        /// <summary>
        /// The nullable hour values sit beside non-nullable day counts, so only the hour form can
        /// signal "not available".
        /// </summary>
        [DataMember]
        public double? RemainingLeaveUntilExpiration { get; set; }

        [DataMember]
        public double? RemainingLeaveNewPeriod { get; set; }

        [DataMember]
        public double? AdditionalLeave { get; set; }

        /// <summary>
        ///     Gets or sets Previous AnnualLeave Calculation.
        /// </summary>
        /// <value>The previous leave calculation.</value>
        [DataMember]
        public LeaveCalculation PreviousLeaveCalculation { get; set; }

        /// <summary>
        ///     Gets or sets the LeavePerDay of the YearlySummary when beeing set to LeaveLeftAfterCarryForward calculation
        ///     to correctly simulate no CarryForward
        /// </summary>
        /// <value>The previous leave per day.</value>
        [DataMember]
        public double PreviousLeavePerDay { get; set; }

        [DataMember(Order = 620)]
        public double? ConvertedLeave { get; set; }

        [DataMember(Order = 620)]
        public double ConvertedLeaveDays { get; set; }

        [DataMember(Order = 620)]
        public double? ConvertedReducedLeaveUntilExpiration { get; set; }

        [DataMember(Order = 620)]
        public double ConvertedReducedLeaveAsDaysUntilExpiration { get; set; }
    }

    /// <summary>
    /// Search filter for monthly summaries. Only UserFiltering is required, and all other criteria
    /// may be omitted.
    /// </summary>
    [DataContract]
    [Serializable]
    public class MonthlySummarySearchDto
    {
        /// <summary>
        ///     Gets or sets the UserFiltering
        /// </summary>
        /// <value>The user filtering.</value>
        [DataMember(IsRequired = true)]
        public UserFiltering UserFiltering { get; set; }

        /// <summary>
        ///     Gets or sets the UserIds
        /// </summary>
        /// <value>The user ids.</value>
        [DataMember]
        public Guid[] UserIds { get; set; }

        /// <summary>
        ///     Gets or sets the Timeframe
        /// </summary>
        /// <value>The time frame filtering.</value>
        [DataMember]
        public TimeFrameFiltering TimeFrameFiltering { get; set; }

        /// <summary>
        ///     Gets or sets the StartReporting
        /// </summary>
        /// <value>The start of reporting.</value>
        [DataMember]
        public DateTime? StartReporting { get; set; }

        /// <summary>
        ///     Gets or sets the EndReporting
        /// </summary>
        /// <value>The end of reporting.</value>
        [DataMember]
        public DateTime? EndReporting { get; set; }

        /// <summary>
        ///     Is set when all calculations should be recalculated
        /// </summary>
        [DataMember]
        public DateTime? LastCalculationTime { get; set; }
    }

    /// <summary>
    /// Per-person overview of the time account for the current month and year.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TimeAccountDto
    {
        [DataMember(IsRequired = true)]
        public UserProfileDto User { get; set; }

        [DataMember(IsRequired = true)]
        public double WorktimeInMonth { get; set; }

        [DataMember(IsRequired = true)]
        public double SickDaysInYear { get; set; }

        [DataMember]
        public double? TotalOvertimeUntilToday { get; set; }

        [DataMember(IsRequired = true)]
        public double PlannedLeaveDaysInYear { get; set; }

        [DataMember]
        public double? UnplannedLeaveDaysInYear { get; set; }

        [DataMember]
        public double? AnnualLeaveDays { get; set; }

        /// <summary>
        /// Orders 2 and 3 place these after the unordered members and ahead of the Order 520 and
        /// 620 groups.
        /// </summary>
        [DataMember(Order = 2)]
        public TimeCutAnalyse TimeCutAnalyse { get; set; }

        [DataMember(Order = 3)]
        public WorkContract WorkContract { get; set; }

        [DataMember(Order = 520)]
        public LeaveCalculation LeaveCalculation { get; set; }

        [DataMember(Order = 520)]
        public double PlannedLeaveInYear { get; set; }

        [DataMember(Order = 520)]
        public double? UnplannedLeaveInYear { get; set; }

        [DataMember(Order = 520)]
        public double? AnnualLeave { get; set; }

        [DataMember(Order = 520)]
        public double? WeeklyWorkingTime { get; set; }

        [DataMember(Order = 620)]
        public double DefaultAnnualLeaveAsDays { get; set; }

        [DataMember(Order = 620)]
        public double? DefaultAnnualLeave { get; set; }

        [DataMember(Order = 620)]
        public double ConvertedLeaveAsDays { get; set; }

        [DataMember(Order = 620)]
        public double? ConvertedLeave { get; set; }
    }

    /// <summary>
    /// Lock state of one user's summaries. A null LockedUpTo means that no lock date is set.
    /// </summary>
    [DataContract]
    [Serializable]
    public class SummaryLockDto
    {
        [DataMember(IsRequired = true)]
        public UserProfileDto User { get; set; }

        [DataMember]
        public DateTime? LockedUpTo { get; set; }
    }
}
