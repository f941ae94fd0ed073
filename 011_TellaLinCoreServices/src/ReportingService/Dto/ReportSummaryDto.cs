using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// Contains a summary of the work for a single month.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportSummaryDto : ReportAuditEntityDto, IReportSummary
    {
        /// <summary>
        /// Gets or sets the yearly summary.
        /// </summary>
        /// <value>The yearly.</value>
        [DataMember]
        public ReportYearlySummaryDto YearlySummary { get; set; }

        /// <summary>
        /// Gets or sets the work model.
        /// </summary>
        /// <value>The work model.</value>
        [IgnoreDataMember]
        IReportWorkModel IReportSummary.WorkModel
        {
            // This explicit implementation hands out the same ReportWorkModelDto held in the
            // serialized WorkModel property. Because it is marked IgnoreDataMember, the schedule
            // is written only once, under WorkModel. Changes made through the interface are
            // visible on the DTO, since no copy is made here.
            get { return WorkModel; }
        }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>The user.</value>
        [IgnoreDataMember]
        IReportUser IReportSummary.User
        {
            // This resolves to the public User property, which reads YearlySummary.User. The
            // interface view and the DTO view therefore always point at the same user object. A
            // null YearlySummary makes this getter throw.
            get { return User; }
        }

        /// <summary>
        /// Gets or sets the yearly summary.
        /// </summary>
        /// <value>The yearly.</value>
        [IgnoreDataMember]
        IReportYearlySummary IReportSummary.YearlySummary
        {
            // This returns the serialized YearlySummary instance itself, so the interface and the
            // DTO share one object. With IsReference = true on the contract, an instance that is
            // referenced more than once is written once and linked by id.
            get { return YearlySummary; }
        }

        /// <summary>
        /// Gets or sets the work model.
        /// </summary>
        /// <value>The work model.</value>
        [DataMember]
        public ReportWorkModelDto WorkModel { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportSummaryDto"/> class.
        /// </summary>
        public ReportSummaryDto()
        {
            // DataContractSerializer does not run this constructor when deserializing, so after a
            // round trip YearlySummary holds whatever the payload carried, and it is null if the
            // payload had no YearlySummary member. The many getters below that read through
            // YearlySummary (and through User, which is YearlySummary.User) then throw
            // NullReferenceException instead of returning defaults.
            YearlySummary = new ReportYearlySummaryDto();
            // WorkModel is created here for the same reason. DisplayName, ValidSince, the weekday
            // schedule getters and the short time work getters all dereference WorkModel without a
            // null check. Assigning null to it through the public setter makes every one of them
            // throw.
            WorkModel = new ReportWorkModelDto();
        }

        /// <summary>
        /// Gets or sets the month.
        /// </summary>
        /// <value>The month.</value>
        [DataMember]
        public int Month { get; set; }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        /// <value>The year.</value>
        [DataMember]
        public int Year { get; set; }

        /// <summary>
        /// Gets or sets the estimated amount of workdays per month.
        /// </summary>
        /// <value>The estimated workdays per month.</value>
        [DataMember]
        public double EstimatedWorkdaysPerMonth { get; set; }

        /// <summary>
        /// Gets or sets the estimated amount of work hours per month.
        /// </summary>
        /// <value>The estimated worktime per month.</value>
        [DataMember]
        public double EstimatedWorktimePerMonth { get; set; }

        /// <summary>
        /// Gets or sets the estimated amount of paid hours per month.
        /// </summary>
        /// <value>The estimated paidtime per month.</value>
        [DataMember]
        public double EstimatedPaidtimePerMonth { get; set; }

        /// <summary>
        /// Gets or sets the estimated amount of work hours per month regardless interruptions.
        /// </summary>
        /// <value>The estimated worktime per month regular.</value>
        [DataMember(Order=390)]
        public double EstimatedWorktimePerMonthRegular { get; set; }

        /// <summary>
        /// Gets or sets the amount of overtime hours.
        /// </summary>
        /// <value>The overtime.</value>
        [DataMember]
        public double Overtime { get; set; }

        /// <summary>
        /// Gets or sets the calculated amount of overtime hours.
        /// </summary>
        /// <value>The calculated overtime.</value>
        [DataMember]
        public double CalculatedOvertime { get; set; }

        /// <summary>
        /// Gets or sets the amount of break hours.
        /// </summary>
        /// <value>The breaktime.</value>
        [DataMember]
        public double Breaktime { get; set; }

        /// <summary>
        /// Gets or sets the amount of drive hours.
        /// </summary>
        /// <value>The drivetime.</value>
        [DataMember]
        public double Drivetime { get; set; }

        /// <summary>
        /// Gets or sets the amount of time not recognized as work time.
        /// </summary>
        /// <value>The sparetime.</value>
        [DataMember]
        public double Sparetime { get; set; }

        /// <summary>
        /// Gets or sets work hours.
        /// With drive time, break time and spare time.
        /// </summary>
        /// <value>The worktime.</value>
        [DataMember]
        public double Worktime { get; set; }

        /// <summary>
        /// Gets or sets the taken overtime.
        /// </summary>
        /// <value>The taken overtime.</value>
        [DataMember]
        public double TakenOvertime { get; set; }

        /// <summary>
        /// Gets or sets the aggregated amount of leave given for that month.
        /// </summary>
        /// <value>The leave.</value>
        [DataMember]
        public double Leave { get; set; }

        /// <summary>
        /// Gets or sets the paid leave.
        /// </summary>
        /// <value>The paid leave.</value>
        [DataMember]
        public double PaidLeave { get; set; }

        /// <summary>
        /// Gets or sets the aggregated amount of paid hours sick for that month.
        /// </summary>
        /// <value>The paid sick.</value>
        [DataMember(Order = 350)]
        public double PaidSick { get; set; }

        /// <summary>
        /// Gets or sets the paid bank holiday.
        /// </summary>
        /// <value>The bank holiday.</value>
        [DataMember(Order = 350)]
        public double PaidBankHoliday { get; set; }

        /// <summary>
        /// Gets or sets the aggregated amount of leave given for that month.
        /// </summary>
        /// <value>The leave as days.</value>
        [DataMember]
        public double LeaveAsDays { get; set; }

        /// <summary>
        /// Gets or sets the amount of sick days taken.
        /// With full days.
        /// </summary>
        /// <value>The sick complete.</value>
        [DataMember]
        public double SickComplete { get; set; }

        /// <summary>
        /// Gets or sets the amount of sick days taken.
        /// With full days.
        /// </summary>
        /// <value>The sick complete as days.</value>
        [DataMember]
        public double SickCompleteAsDays { get; set; }

        /// <summary>
        /// Gets or sets the amount of sick days taken.
        /// Not special sick days and not sick not paid.
        /// Only counts ill hours i.e. sick notifications and sick remarks.
        /// </summary>
        /// <value>The sick.</value>
        [DataMember]
        public double Sick { get; set; }

        /// <summary>
        /// Gets or sets the amount of sick days taken.
        /// Not special sick days and not sick not paid.
        /// Only counts ill hours i.e. sick notifications and sick remarks.
        /// </summary>
        /// <value>The sick as days.</value>
        [DataMember]
        public double SickAsDays { get; set; }

        /// <summary>
        /// Gets or sets the amount of special sick days taken.
        /// Sick not paid days and not special sick days.
        /// Only counts ill hours i.e. sick notifications and sick remarks.
        /// </summary>
        /// <value>The sick not paid.</value>
        [DataMember]
        public double SickNotPaid { get; set; }

        /// <summary>
        /// Gets or sets the amount of special sick days taken.
        /// Sick not paid days and not special sick days.
        /// Only counts ill hours i.e. sick notifications and sick remarks.
        /// </summary>
        /// <value>The sick not paid as days.</value>
        [DataMember]
        public double SickNotPaidAsDays { get; set; }

        /// <summary>
        /// Gets or sets the aggregated amount of overtime of that month minus overtime taken for that month.
        /// As soon as employees take more hours off their overtime, independen of months, the difference of that amount plus this months calculated overtime is shown here.
        /// </summary>
        /// <value>The total overtime.</value>
        [DataMember]
        public double TotalOvertime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ReportSummaryDto"/> is locked.
        /// </summary>
        /// <value><c>true</c> if locked; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool Locked { get; set; }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the overtime cut mode.
        /// </summary>
        /// <value>The overtime cut mode.</value>
        [DataMember]
        public OvertimeCutMode OvertimeCutMode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is paid overtime calculated.
        /// </summary>
        /// <value><c>true</c> if this instance is paid overtime calculated; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsPaidOvertimeCalculated { get; set; }

        /// <summary>
        /// Gets or sets the paid overtime.
        /// </summary>
        /// <value>The paid overtime.</value>
        [DataMember]
        public double PaidOvertime { get; set; }

        /// <summary>
        /// Gets or sets the decrease paid time.
        /// Available through report section ''Actuals'' for account: TimeBalance.
        /// </summary>
        /// <value>The decrease paid time.</value>
        [DataMember]
        public double DecreasePaidTime { get; set; }

        /// <summary>
        /// Gets or sets the missing hour compensation.
        /// Available through report for account: WorkTimeAccount
        /// </summary>
        /// <value>The missing hour compensation.</value>
        [DataMember]
        public double MissingHourCompensation { get; set; }

        /// <summary>
        /// Gets or sets the region id.
        /// </summary>
        /// <value>The region id.</value>
        [DataMember]
        public Guid RegionId { get; set; }

        /// <summary>
        /// Gets or sets the country id.
        /// </summary>
        /// <value>The country id.</value>
        [DataMember]
        public Guid CountryId { get; set; }

        /// <summary>
        /// Gets or sets the maximum overtime.
        /// Only used when MaximumOvertimeIsTotalOvertime is set to false and WagePayment is either ShiftWorker, WorkingTimeFixedQuotaOfHoursWithLimit or WorkingTimeBasedOnQuotaOfHours.
        /// </summary>
        /// <value>The maximum overtime.</value>
        [DataMember]
        public double MaximumOvertime { get; set; }

        /// <summary>
        /// Gets or sets the overtime starts at.
        /// </summary>
        /// <value>The overtime starts at.</value>
        [DataMember]
        public double OvertimeStartsAt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [exception for minus working time account].
        /// </summary>
        /// <value><c>true</c> if [exception for minus working time account]; otherwise, <c>false</c>.</value>
        [DataMember(Order=480)]
        public bool ExceptionForMinusWorkingTimeAccount { get; set; }

        /// <summary>
        /// Gets or sets the work contract.
        /// </summary>
        /// <value>The work contract.</value>
        [DataMember]
        public WorkContract WorkContract { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is employee.
        /// </summary>
        /// <value><c>true</c> if this instance is employee; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsEmployee
        {
            // This is derived from the serialized WorkContract, so it is never sent separately and
            // cannot disagree with it. Exactly one of IsEmployee, IsFreelancer, IsWageworker and
            // IsShiftworker is true only when WorkContract holds one of those four values. Any
            // other enum value makes all four false.
            get { return WorkContract == WorkContract.Employee; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is freelancer.
        /// </summary>
        /// <value><c>true</c> if this instance is freelancer; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsFreelancer
        {
            // This reads the per-month WorkContract and not DefaultWorkContract. A month can
            // therefore report a different contract type than IsFreelancerByDefault does.
            get { return WorkContract == WorkContract.Freelancer; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wageworker.
        /// </summary>
        /// <value><c>true</c> if this instance is wageworker; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsWageworker
        {
            // This reads the monthly contract value. The user's default is exposed separately
            // through IsWageworkerByDefault.
            get { return WorkContract == WorkContract.Wageworker; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is shiftworker.
        /// </summary>
        /// <value><c>true</c> if this instance is shiftworker; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsShiftworker
        {
            // This is computed from WorkContract on each read, so it stays current if WorkContract
            // is set after construction.
            get { return WorkContract == WorkContract.Shiftworker; }
        }

        /// <summary>
        /// Gets or sets the value for paid overtime time (semi) manual.
        /// Only valid if property ClaimedOvertimeCalculated is set to true.
        /// </summary>
        /// <value>The paid time.</value>
        [DataMember]
        public double? PaidTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is paid time calculated.
        /// If this property is false, the property PaidTime will be used.
        /// </summary>
        /// <value><c>true</c> if this instance is paid time calculated; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool IsPaidTimeCalculated { get; set; }

        /// <summary>
        /// Gets or sets the max paid time.
        /// </summary>
        /// <value>The max paid time.</value>
        [DataMember]
        public double? MaxPaidTime { get; set; }

        /// <summary>
        /// Gets or sets the unpaid time.
        /// </summary>
        /// <value>The unpaid time.</value>
        [DataMember]
        public double UnpaidTime { get; set; }

        /// <summary>
        /// Gets or sets the wage payment.
        /// </summary>
        /// <value>The wage payment.</value>
        [DataMember(Order=360)]
        public WagePayment WagePayment { get; set; }

        /// <summary>
        /// Gets or sets the lower overtime limit.
        /// </summary>
        /// <value>The lower overtime limit.</value>
        [DataMember(Order=370)]
        public double LowerOvertimeLimit { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance is wage payment based on working time model.
        /// </summary>
        /// <value><c>true</c> if this instance is wage payment based on working time model; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnWorkingTimeModel
        {
            // This is derived from the serialized WagePayment (Order 360). The flag is not stored
            // on its own, so the wage payment and this check cannot drift apart. It compares
            // against the monthly value, while IsDefaultWagePaymentBasedOnWorkingTimeModel reads
            // the user's default.
            get { return WagePayment == WagePayment.BasedOnWorkingTimeModel; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wage payment based on fixed quota of hours.
        /// </summary>
        /// <value><c>true</c> if this instance is wage payment based on fixed quota of hours; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnFixedQuotaOfHours
        {
            // This holds only for WagePayment.FixedQuotaOfHours. Other quota variants, such as
            // QuotaOfPaidHoursWithLimit, have their own checks and are not included here.
            get { return WagePayment == WagePayment.BasedOnFixedQuotaOfHours; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wage payment based on max quota of hours.
        /// </summary>
        /// <value><c>true</c> if this instance is wage payment based on max quota of hours; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsWagePaymentBasedOnMaxQuotaOfHours
        {
            // Despite its name, this checks QuotaOfHoursWithLimit, so callers that still read it
            // keep getting the old meaning. The Obsolete attribute makes every remaining use
            // produce a compiler warning.
            get
            {
                // Backwards compatibility
                return WagePayment == WagePayment.BasedOnMaxQuotaOfHours;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wage payment based on max quota of paid hours.
        /// </summary>
        /// <value><c>true</c> if this instance is wage payment based on max quota of paid hours; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnMaxQuotaOfPaidHours
        {
            // This holds only for WagePayment.QuotaOfPaidHoursWithLimit. It is separate from the
            // obsolete QuotaOfHoursWithLimit check above, so the two are never true together for a
            // single WagePayment value.
            get { return WagePayment == WagePayment.BasedOnMaxQuotaOfPaidHours; }
        }

        /// <summary>
        /// Gets or sets the bank holiday.
        /// Official bank holidays that are not at the same time worked.
        ///As bank holidays are official holidays normally on a Monday - Friday.
        ///For Wageworkers a bank holiday is an official worked bank holiday.
        ///E.g. Christmas on a Monday.
        ///If Wageworker threw a ready for work service while holiday then is the holiday also counted
        ///as work hours.
        /// </summary>
        /// <value>The bank holiday.</value>
        [DataMember]
        public double BankHoliday { get; set; }

        /// <summary>
        /// Gets or sets the bank holiday as days.
        /// Official bank holidays that are not at the same time worked.
        ///As bank holidays are official holidays normally on a Monday - Friday.
        ///For Wageworkers a bank holiday is an official worked bank holiday.
        ///E.g. Christmas on a Monday.
        ///If Wageworker threw a ready for work service while holiday then is the holiday also counted
        ///as work hours.
        /// </summary>
        /// <value>The bank holiday as days.</value>
        [DataMember]
        public double BankHolidayAsDays { get; set; }

        /// <summary>
        /// Gets or sets the name of the country.
        /// </summary>
        /// <value>The name of the country.</value>
        [DataMember]
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the name of the region.
        /// </summary>
        /// <value>The name of the region.</value>
        [DataMember]
        public string RegionName { get; set; }

        /// <summary>
        /// Gets or sets the previous month overtime.
        /// </summary>
        /// <value>The previous month overtime.</value>
        [DataMember]
        public double PreviousMonthOvertime { get; set; }

        /// <summary>
        /// Gets or sets the special leave.
        /// Special leave hours.
        /// </summary>
        /// <value>The special leave.</value>
        [DataMember]
        public double SpecialLeave { get; set; }

        /// <summary>
        /// Gets or sets the amount of spezial leave as days.
        /// Special leave days.
        /// </summary>
        /// <value>The spezial leave as days.</value>
        [DataMember]
        public double SpecialLeaveAsDays { get; set; }

        /// <summary>
        /// Gets or sets the short time work.
        /// </summary>
        /// <value>The short time work.</value>
        [DataMember(Order=390)]
        public double ShortTimeWork { get; set; }

        /// <summary>
        /// Gets or sets the surcharged overtime.
        /// Overtime within surcharge time.
        /// </summary>
        /// <value>The surcharged overtime.</value>
        [DataMember(Order=430)]
        public double SurchargedOvertime { get; set; }

        /// <summary>
        /// Gets or sets the surcharged complete overtime.
        /// </summary>
        /// <value>The surcharged complete overtime.</value>
        [DataMember(Order=430)]
        public double SurchargedCompleteOvertime { get; set; }

        /// <summary>
        /// Gets or sets the worktime offset.
        /// </summary>
        /// <value>The worktime offset.</value>
        [DataMember(Order=430)]
        public double WorktimeOffset { get; set; }

        /// <summary>
        /// Gets or sets the total time.
        /// Worktime plus absents.
        /// </summary>
        /// <value>The total time.</value>
        [DataMember(Order=520)]
        public double TotalTime { get; set; }

        /// <summary>
        /// Gets or sets the estimated total time per month.
        /// </summary>
        /// <value>The estimated total time per month.</value>
        [DataMember(Order=520)]
        public double EstimatedTotalTimePerMonth { get; set; }

        /// <summary>
        /// Gets or sets the night surcharge core time.
        /// </summary>
        /// <value>The night surcharge core time.</value>
        [DataMember(Order=520)]
        public double NightSurchargeCoreTime { get; set; }

        /// <summary>
        /// Gets or sets the night surcharge time.
        /// </summary>
        /// <value>The night surcharge time.</value>
        [DataMember(Order=520)]
        public double NightSurchargeTime { get; set; }

        /// <summary>
        /// Gets or sets the night surcharge time complete.
        /// </summary>
        /// <value>The night surcharge time complete.</value>
        [DataMember(Order=520)]
        public double NightSurchargeTimeComplete { get; set; }

        /// <summary>
        /// Gets or sets the saturday work time.
        /// </summary>
        /// <value>The saturday work time.</value>
        [DataMember(Order=520)]
        public double SaturdayWorkTime { get; set; }

        /// <summary>
        /// Gets or sets the sunday work time.
        /// </summary>
        /// <value>The sunday work time.</value>
        [DataMember(Order=520)]
        public double SundayWorkTime { get; set; }

        /// <summary>
        /// Gets or sets the public holiday work time.
        /// </summary>
        /// <value>The public holiday work time.</value>
        [DataMember(Order=520)]
        public double PublicHolidayWorkTime { get; set; }

        /// <summary>
        /// Gets or sets the saturday work time am.
        /// </summary>
        /// <value>The saturday work time am.</value>
        [DataMember(Order=520)]
        public double SaturdayWorkTimeAm { get; set; }

        /// <summary>
        /// Gets or sets the saturday work time pm.
        /// </summary>
        /// <value>The saturday work time pm.</value>
        [DataMember(Order=520)]
        public double SaturdayWorkTimePm { get; set; }

        /// <summary>
        /// Gets or sets the cut time.
        /// </summary>
        /// <value>The cut time.</value>
        [DataMember(Order=520)]
        public double CutTime { get; set; }

        /// <summary>
        /// Gets or sets the remote work.
        /// </summary>
        /// <value>The remote work.</value>
        [DataMember(Order=540)]
        public double RemoteWork { get; set; }

        /// <summary>
        /// Gets or sets the remote work as days.
        /// </summary>
        /// <value>The remote work as days.</value>
        [DataMember(Order=540)]
        public double RemoteWorkAsDays { get; set; }

        /// <summary>
        /// Gets or sets the evening surcharge time.
        /// </summary>
        /// <value>The evening surcharge time.</value>
        [DataMember(Order=540)]
        public double EveningSurchargeTime { get; set; }

        /// <summary>
        /// Gets or sets the morning surcharge time.
        /// </summary>
        /// <value>The morning surcharge time.</value>
        [DataMember(Order=540)]
        public double MorningSurchargeTime { get; set; }

        /// <summary>
        /// Gets or sets the previous remaining leave.
        /// </summary>
        /// <value>The previous remaining leave.</value>
        [DataMember(Order=550)]
        public double? PreviousRemainingLeave { get; set; }

        /// <summary>
        /// Gets or sets the previous remaining leave as days.
        /// </summary>
        /// <value>The previous remaining leave as days.</value>
        [DataMember(Order=550)]
        public double PreviousRemainingLeaveAsDays { get; set; }

        /// <summary>
        /// Gets or sets the previous aggregated sick.
        /// </summary>
        /// <value>The previous aggregated sick.</value>
        [DataMember(Order=550)]
        public double PreviousAggregatedSick { get; set; }

        /// <summary>
        /// Gets or sets the previous aggregated sick as days.
        /// </summary>
        /// <value>The previous aggregated sick as days.</value>
        [DataMember(Order=550)]
        public double PreviousAggregatedSickAsDays { get; set; }

        /// <summary>
        /// Gets or sets the previous aggregated sick not paid.
        /// </summary>
        /// <value>The previous aggregated sick not paid.</value>
        [DataMember(Order=550)]
        public double PreviousAggregatedSickNotPaid { get; set; }

        /// <summary>
        /// Gets or sets the previous aggregated sick not paid as days.
        /// </summary>
        /// <value>The previous aggregated sick not paid as days.</value>
        [DataMember(Order=550)]
        public double PreviousAggregatedSickNotPaidAsDays { get; set; }

        /// <summary>
        /// Gets or sets the within calc paid overtime.
        /// </summary>
        /// <value>The within calc paid overtime.</value>
        [DataMember(Order=610)]
        public double? WithinCalcPaidOvertime { get; set; }

        /// <summary>
        /// Gets or sets the end calc paid overtime.
        /// </summary>
        /// <value>The end calc paid overtime.</value>
        [DataMember(Order=610)]
        public double? EndCalcPaidOvertime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has in month overtime limit.
        /// </summary>
        /// <value><c>true</c> if this instance has in month overtime limit; otherwise, <c>false</c>.</value>
        [DataMember(Order=610)]
        public bool HasInMonthOvertimeLimit { get; set; }

        /// <summary>
        /// Gets or sets the converted leave as days monthly.
        /// </summary>
        /// <value>The converted leave as days monthly.</value>
        [DataMember(Order=620)]
        public double ConvertedLeaveAsDaysMonthly { get; set; }

        /// <summary>
        /// Gets or sets the converted leave monthly.
        /// </summary>
        /// <value>The converted leave monthly.</value>
        [DataMember(Order=620)]
        public double? ConvertedLeaveMonthly { get; set; }

        /// <summary>
        /// Gets the summary id.
        /// </summary>
        /// <value>The summary id.</value>
        [IgnoreDataMember]
        public Guid SummaryId
        {
            // Id comes from the base ReportAuditEntityDto. This alias exists only to satisfy the
            // reporting view and is not serialized a second time.
            get { return Id; }
        }

        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <value>The user id.</value>
        [IgnoreDataMember]
        public Guid UserId
        {
            // Every member from here down is marked IgnoreDataMember and only forwards to
            // YearlySummary, User or WorkModel. None of them travel over the wire on their own. A
            // client sees these values only when the nested object they read from was serialized
            // and deserialized with it.
            get { return YearlySummary.UserId; }
        }

        /// <summary>
        /// Gets the name of the logon.
        /// </summary>
        /// <value>The name of the logon.</value>
        [IgnoreDataMember]
        public string LogonName
        {
            // This is read through on each access and never cached, so replacing YearlySummary
            // changes the value immediately.
            get { return YearlySummary.LogonName; }
        }

        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        [IgnoreDataMember]
        public string UserName
        {
            get { return YearlySummary.UserName; }
        }

        /// <summary>
        /// Gets the personnel number.
        /// </summary>
        /// <value>The personnel number.</value>
        [IgnoreDataMember]
        public string PersonnelNumber
        {
            // The personnel number comes from the yearly summary and not from User. The two
            // sources can differ if the objects were filled independently.
            get { return YearlySummary.PersonnelNumber; }
        }

        /// <summary>
        /// Gets the default leave carry forward.
        /// </summary>
        /// <value>The default leave carry forward.</value>
        [IgnoreDataMember]
        public LeaveCarryForward DefaultLeaveCarryForward
        {
            // The Default* members that read YearlySummary reflect the yearly record. The Default*
            // members further down read User. A maintainer moving a property between these groups
            // changes which object supplies the value.
            get { return YearlySummary.DefaultLeaveCarryForward; }
        }

        /// <summary>
        /// Gets the default leave expiration.
        /// </summary>
        /// <value>The default leave expiration.</value>
        [IgnoreDataMember]
        public LeaveExpiration DefaultLeaveExpiration
        {
            get { return YearlySummary.DefaultLeaveExpiration; }
        }

        /// <summary>
        /// Gets the rights.
        /// </summary>
        /// <value>The rights.</value>
        [IgnoreDataMember]
        public UserRights Rights
        {
            get { return YearlySummary.Rights; }
        }

        /// <summary>
        /// Gets the default overtime cut mode.
        /// </summary>
        /// <value>The default overtime cut mode.</value>
        [IgnoreDataMember]
        public OvertimeCutMode DefaultOvertimeCutMode
        {
            // This is the default taken from the yearly record. The value actually applied to this
            // month is the serialized OvertimeCutMode property.
            get { return YearlySummary.DefaultOvertimeCutMode; }
        }

        /// <summary>
        /// Gets or sets the default is paid overtime calculated.
        /// </summary>
        /// <value>The default is paid overtime calculated.</value>
        [IgnoreDataMember]
        public bool DefaultIsPaidOvertimeCalculated
        {
            // This is the yearly default. The monthly flag actually used is
            // IsPaidOvertimeCalculated.
            get { return YearlySummary.DefaultIsPaidOvertimeCalculated; }
        }

        /// <summary>
        /// Gets the default begin of work.
        /// </summary>
        /// <value>The default begin of work.</value>
        [IgnoreDataMember]
        public DateTime DefaultBeginOfWork
        {
            get { return YearlySummary.DefaultBeginOfWork; }
        }

        /// <summary>
        /// Gets the previous overtime.
        /// </summary>
        /// <value>The previous overtime.</value>
        [IgnoreDataMember]
        public double PreviousOvertime
        {
            // This is the overtime carried from the yearly record, not PreviousMonthOvertime. The
            // latter is a serialized member of this month's summary, so the two are separate
            // values.
            get { return YearlySummary.PreviousOvertime; }
        }

        /// <summary>
        /// Gets the previous sickdays.
        /// </summary>
        /// <value>The previous sickdays.</value>
        [IgnoreDataMember]
        public double PreviousSickdays
        {
            get { return YearlySummary.PreviousSickdays; }
        }

        /// <summary>
        /// Gets the name of the save as.
        /// </summary>
        /// <value>The name of the save as.</value>
        [IgnoreDataMember]
        public string SaveAsName
        {
            get { return YearlySummary.SaveAsName; }
        }

        /// <summary>
        /// Gets the default charging journey time.
        /// </summary>
        /// <value>The default charging journey time.</value>
        [IgnoreDataMember]
        public double DefaultChargingJourneyTime
        {
            get { return YearlySummary.DefaultChargingJourneyTime; }
        }

        /// <summary>
        /// Gets the default region id.
        /// </summary>
        /// <value>The default region id.</value>
        [IgnoreDataMember]
        public Guid DefaultRegionId
        {
            // This reads through User, which is YearlySummary.User, so it needs both YearlySummary
            // and its User to be non-null. The RegionId property of this month is serialized
            // separately and may differ from this default.
            get { return User.DefaultRegionId; }
        }

        /// <summary>
        /// Gets the default region.
        /// </summary>
        /// <value>The default region.</value>
        [IgnoreDataMember]
        public string DefaultRegion
        {
            // This carries the default region name of the user. The month's own region name is
            // RegionName.
            get { return User.DefaultRegion; }
        }

        /// <summary>
        /// Gets the default country id.
        /// </summary>
        /// <value>The default country id.</value>
        [IgnoreDataMember]
        public Guid DefaultCountryId
        {
            // This is the user default. The month's country is the serialized CountryId.
            get { return User.DefaultCountryId; }
        }

        /// <summary>
        /// Gets the default country.
        /// </summary>
        /// <value>The default country.</value>
        [IgnoreDataMember]
        public string DefaultCountry
        {
            // This carries the default country name of the user. The month's own country name is
            // CountryName.
            get { return User.DefaultCountry; }
        }

        /// <summary>
        /// Gets the default annual leave as days.
        /// </summary>
        /// <value>The default annual leave as days.</value>
        [IgnoreDataMember]
        public double DefaultAnnualLeaveAsDays
        {
            get { return YearlySummary.DefaultAnnualLeaveAsDays; }
        }

        /// <summary>
        /// Gets the default annual leave.
        /// </summary>
        /// <value>The default annual leave.</value>
        [IgnoreDataMember]
        public double? DefaultAnnualLeave
        {
            // This is nullable, so an unset default annual leave in hours is null rather than
            // zero. The as-days variant is a plain double.
            get { return YearlySummary.DefaultAnnualLeave; }
        }

        /// <summary>
        /// Gets the default leave calculation.
        /// </summary>
        /// <value>The default leave calculation.</value>
        [IgnoreDataMember]
        public LeaveCalculation DefaultLeaveCalculation
        {
            get { return YearlySummary.DefaultLeaveCalculation; }
        }

        /// <summary>
        /// Gets the default leave per day.
        /// </summary>
        /// <value>The default leave per day.</value>
        [IgnoreDataMember]
        public double DefaultLeavePerDay
        {
            get { return YearlySummary.DefaultLeavePerDay; }
        }

        /// <summary>
        /// Gets the default maximum overtime.
        /// </summary>
        /// <value>The default maximum overtime.</value>
        [IgnoreDataMember]
        public double DefaultMaximumOvertime
        {
            get { return YearlySummary.DefaultMaximumOvertime; }
        }

        /// <summary>
        /// Gets the leave settting.
        /// </summary>
        /// <value>The leave settting.</value>
        [IgnoreDataMember]
        public LeaveSettting LeaveSettting
        {
            // The property name is kept with its spelling as LeaveSettting, because it must match
            // the member of the same name on the yearly summary.
            get { return YearlySummary.LeaveSettting; }
        }

        /// <summary>
        /// Gets the default remaining leave as days.
        /// </summary>
        /// <value>The default remaining leave as days.</value>
        [IgnoreDataMember]
        public double DefaultRemainingLeaveAsDays
        {
            get { return YearlySummary.DefaultRemainingLeaveAsDays; }
        }

        /// <summary>
        /// Gets the default additional leave as days.
        /// </summary>
        /// <value>The default additional leave as days.</value>
        [IgnoreDataMember]
        public double DefaultAdditionalLeaveAsDays
        {
            get { return YearlySummary.DefaultAdditionalLeaveAsDays; }
        }

        /// <summary>
        /// Gets the last sync time.
        /// </summary>
        /// <value>The last sync time.</value>
        [IgnoreDataMember]
        public DateTime? LastSyncTime
        {
            // This is null when the yearly summary records no sync time.
            get { return YearlySummary.LastSyncTime; }
        }

        /// <summary>
        /// Gets the type of the user account.
        /// </summary>
        /// <value>The type of the user account.</value>
        [IgnoreDataMember]
        public UserAccountType UserAccountType
        {
            get { return YearlySummary.UserAccountType; }
        }

        /// <summary>
        /// Gets the email.
        /// </summary>
        /// <value>The email.</value>
        [IgnoreDataMember]
        public string Email
        {
            get { return YearlySummary.Email; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is user in coverage.
        /// </summary>
        /// <value><c>true</c> if this instance is user in coverage; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsUserInCoverage
        {
            get { return YearlySummary.IsUserInCoverage; }
        }

        /// <summary>
        /// Gets the time zone.
        /// </summary>
        /// <value>The time zone.</value>
        [IgnoreDataMember]
        public string TimeZone
        {
            get { return YearlySummary.TimeZone; }
        }

        /// <summary>
        /// Gets the name of the birth.
        /// </summary>
        /// <value>The name of the birth.</value>
        [IgnoreDataMember]
        public string BirthName
        {
            get { return YearlySummary.BirthName; }
        }

        /// <summary>
        /// Gets the private postal address.
        /// </summary>
        /// <value>The private postal address.</value>
        [IgnoreDataMember]
        public string PrivatePostalAddress
        {
            // Personal and banking data are exposed here only as read-through getters. They are
            // not data members of this contract, so they are not part of this DTO's own serialized
            // payload.
            get { return YearlySummary.PrivatePostalAddress; }
        }

        /// <summary>
        /// Gets the birthday.
        /// </summary>
        /// <value>The birthday.</value>
        [IgnoreDataMember]
        public DateTime? Birthday
        {
            // This is nullable. A missing birthday yields null and never DateTime.MinValue from
            // this getter.
            get { return YearlySummary.Birthday; }
        }

        /// <summary>
        /// Gets the birthplace.
        /// </summary>
        /// <value>The birthplace.</value>
        [IgnoreDataMember]
        public string Birthplace
        {
            get { return YearlySummary.Birthplace; }
        }

        /// <summary>
        /// Gets the nationality.
        /// </summary>
        /// <value>The nationality.</value>
        [IgnoreDataMember]
        public string Nationality
        {
            get { return YearlySummary.Nationality; }
        }

        /// <summary>
        /// Gets the date of joining.
        /// </summary>
        /// <value>The date of joining.</value>
        [IgnoreDataMember]
        public DateTime? DateOfJoining
        {
            // This is passed through unchanged. It is null when no joining date is held.
            get { return YearlySummary.DateOfJoining; }
        }

        /// <summary>
        /// Gets the insurance policy number.
        /// </summary>
        /// <value>The insurance policy number.</value>
        [IgnoreDataMember]
        public string InsurancePolicyNumber
        {
            get { return YearlySummary.InsurancePolicyNumber; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is main job.
        /// </summary>
        /// <value><c>true</c> if this instance is main job; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsMainJob
        {
            get { return YearlySummary.IsMainJob; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has other jobs.
        /// </summary>
        /// <value><c>true</c> if this instance has other jobs; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool HasOtherJobs
        {
            get { return YearlySummary.HasOtherJobs; }
        }

        /// <summary>
        /// Gets the job description.
        /// </summary>
        /// <value>The job description.</value>
        [IgnoreDataMember]
        public string JobDescription
        {
            get { return YearlySummary.JobDescription; }
        }

        /// <summary>
        /// Gets the banking institut.
        /// </summary>
        /// <value>The banking institut.</value>
        [IgnoreDataMember]
        public string BankingInstitut
        {
            get { return YearlySummary.BankingInstitut; }
        }

        /// <summary>
        /// Gets the international bank account number.
        /// </summary>
        /// <value>The international bank account number.</value>
        [IgnoreDataMember]
        public string InternationalBankAccountNumber
        {
            // This is returned as stored on the yearly summary, with no formatting or validation
            // here.
            get { return YearlySummary.InternationalBankAccountNumber; }
        }

        /// <summary>
        /// Gets the bank identifier code.
        /// </summary>
        /// <value>The bank identifier code.</value>
        [IgnoreDataMember]
        public string BankIdentifierCode
        {
            get { return YearlySummary.BankIdentifierCode; }
        }

        /// <summary>
        /// Gets the hourly wage.
        /// </summary>
        /// <value>The hourly wage.</value>
        [IgnoreDataMember]
        public double HourlyWage
        {
            // The wage figures come from the yearly record. They are not scaled by Month or by
            // worked hours in this class.
            get { return YearlySummary.HourlyWage; }
        }

        /// <summary>
        /// Gets the salary.
        /// </summary>
        /// <value>The salary.</value>
        [IgnoreDataMember]
        public double Salary
        {
            get { return YearlySummary.Salary; }
        }

        /// <summary>
        /// Gets the name of the display.
        /// </summary>
        /// <value>The name of the display.</value>
        [IgnoreDataMember]
        public string DisplayName
        {
            // This reads from WorkModel, which the constructor creates. It throws only if
            // WorkModel was later set to null or was missing after deserialization.
            get { return WorkModel.DisplayName; }
        }

        /// <summary>
        /// Gets the valid since.
        /// </summary>
        /// <value>The valid since.</value>
        [IgnoreDataMember]
        public DateTime ValidSince
        {
            // This is the date from which the attached work model applies. Nothing here checks
            // that it falls before Year and Month.
            get { return WorkModel.ValidSince; }
        }

        /// <summary>
        /// Gets the workdays per week.
        /// </summary>
        /// <value>The workdays per week.</value>
        [IgnoreDataMember]
        public double WorkdaysPerWeek
        {
            // This is a double, so part-time models can carry fractional days, for example 4.5
            // days.
            get { return WorkModel.WorkdaysPerWeek; }
        }

        /// <summary>
        /// Gets the hours per week.
        /// </summary>
        /// <value>The hours per week.</value>
        [IgnoreDataMember]
        public double HoursPerWeek
        {
            get { return WorkModel.HoursPerWeek; }
        }

        /// <summary>
        /// Gets a value indicating whether [sunday has to work].
        /// </summary>
        /// <value><c>true</c> if [sunday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool SundayHasToWork
        {
            // Each weekday has a HasToWork flag and an EstimatedWorkTime value, both read from
            // WorkModel. Nothing here forces the estimate to zero when the flag is false.
            get { return WorkModel.SundayHasToWork; }
        }

        /// <summary>
        /// Gets the sunday estimated work time.
        /// </summary>
        /// <value>The sunday estimated work time.</value>
        [IgnoreDataMember]
        public double SundayEstimatedWorkTime
        {
            get { return WorkModel.SundayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [monday has to work].
        /// </summary>
        /// <value><c>true</c> if [monday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool MondayHasToWork
        {
            get { return WorkModel.MondayHasToWork; }
        }

        /// <summary>
        /// Gets the monday estimated work time.
        /// </summary>
        /// <value>The monday estimated work time.</value>
        [IgnoreDataMember]
        public double MondayEstimatedWorkTime
        {
            get { return WorkModel.MondayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [tuesday has to work].
        /// </summary>
        /// <value><c>true</c> if [tuesday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool TuesdayHasToWork
        {
            get { return WorkModel.TuesdayHasToWork; }
        }

        /// <summary>
        /// Gets the tuesday estimated work time.
        /// </summary>
        /// <value>The tuesday estimated work time.</value>
        [IgnoreDataMember]
        public double TuesdayEstimatedWorkTime
        {
            get { return WorkModel.TuesdayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [wednesday has to work].
        /// </summary>
        /// <value><c>true</c> if [wednesday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool WednesdayHasToWork
        {
            get { return WorkModel.WednesdayHasToWork; }
        }

        /// <summary>
        /// Gets the wednesday estimated work time.
        /// </summary>
        /// <value>The wednesday estimated work time.</value>
        [IgnoreDataMember]
        public double WednesdayEstimatedWorkTime
        {
            get { return WorkModel.WednesdayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [thursday has to work].
        /// </summary>
        /// <value><c>true</c> if [thursday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool ThursdayHasToWork
        {
            get { return WorkModel.ThursdayHasToWork; }
        }

        /// <summary>
        /// Gets the thursday estimated work time.
        /// </summary>
        /// <value>The thursday estimated work time.</value>
        [IgnoreDataMember]
        public double ThursdayEstimatedWorkTime
        {
            get { return WorkModel.ThursdayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [friday has to work].
        /// </summary>
        /// <value><c>true</c> if [friday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool FridayHasToWork
        {
            get { return WorkModel.FridayHasToWork; }
        }

        /// <summary>
        /// Gets the friday estimated work time.
        /// </summary>
        /// <value>The friday estimated work time.</value>
        [IgnoreDataMember]
        public double FridayEstimatedWorkTime
        {
            get { return WorkModel.FridayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether [saturday has to work].
        /// </summary>
        /// <value><c>true</c> if [saturday has to work]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool SaturdayHasToWork
        {
            get { return WorkModel.SaturdayHasToWork; }
        }

        /// <summary>
        /// Gets the saturday estimated work time.
        /// </summary>
        /// <value>The saturday estimated work time.</value>
        [IgnoreDataMember]
        public double SaturdayEstimatedWorkTime
        {
            get { return WorkModel.SaturdayEstimatedWorkTime; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is short time work.
        /// </summary>
        /// <value><c>true</c> if this instance is short time work; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsShortTimeWork
        {
            // This comes from the work model. The hours recorded for short time work this month
            // are in the serialized ShortTimeWork property.
            get { return WorkModel.IsShortTimeWork; }
        }

        /// <summary>
        /// Gets the workdays per week regular.
        /// </summary>
        /// <value>The workdays per week regular.</value>
        [IgnoreDataMember]
        public double WorkdaysPerWeekRegular
        {
            // This is the "regular" figure held beside WorkdaysPerWeek, so the two can differ.
            // EstimatedWorktimePerMonthRegular is the matching monthly member on this DTO.
            get { return WorkModel.WorkdaysPerWeekRegular; }
        }

        /// <summary>
        /// Gets the hours per week regular.
        /// </summary>
        /// <value>The hours per week regular.</value>
        [IgnoreDataMember]
        public double HoursPerWeekRegular
        {
            get { return WorkModel.HoursPerWeekRegular; }
        }

        /// <summary>
        /// Gets the leave carry forward.
        /// </summary>
        /// <value>The leave carry forward.</value>
        [IgnoreDataMember]
        public LeaveCarryForward LeaveCarryForward
        {
            // The non-Default leave members read the current yearly values.
            // DefaultLeaveCarryForward above reads the yearly default, and the two are separate
            // properties of YearlySummary.
            get { return YearlySummary.LeaveCarryForward; }
        }

        /// <summary>
        /// Gets the leave expiration.
        /// </summary>
        /// <value>The leave expiration.</value>
        [IgnoreDataMember]
        public LeaveExpiration LeaveExpiration
        {
            get { return YearlySummary.LeaveExpiration; }
        }

        /// <summary>
        /// Gets the start of yearly summary.
        /// </summary>
        /// <value>The start of yearly summary.</value>
        [IgnoreDataMember]
        public DateTime StartOfYearlySummary
        {
            get { return YearlySummary.StartOfYearlySummary; }
        }

        /// <summary>
        /// Gets the end of yearly summary.
        /// </summary>
        /// <value>The end of yearly summary.</value>
        [IgnoreDataMember]
        public DateTime EndOfYearlySummary
        {
            get { return YearlySummary.EndOfYearlySummary; }
        }

        /// <summary>
        /// Gets the leave expiration date.
        /// </summary>
        /// <value>The leave expiration date.</value>
        [IgnoreDataMember]
        public DateTime LeaveExpirationDate
        {
            // This is a non-nullable DateTime, so an unset date shows up as the default value of
            // the yearly summary property rather than as null.
            get { return YearlySummary.LeaveExpirationDate; }
        }

        /// <summary>
        /// Gets the additional leave as days.
        /// </summary>
        /// <value>The additional leave as days.</value>
        [IgnoreDataMember]
        public double AdditionalLeaveAsDays
        {
            get { return YearlySummary.AdditionalLeaveAsDays; }
        }

        /// <summary>
        /// Gets the additional leave.
        /// </summary>
        /// <value>The additional leave.</value>
        [IgnoreDataMember]
        public double? AdditionalLeave
        {
            // This is nullable, while AdditionalLeaveAsDays is not. Hours may be left unset where
            // days default to a number.
            get { return YearlySummary.AdditionalLeave; }
        }

        /// <summary>
        /// Gets the leave per day.
        /// </summary>
        /// <value>The leave per day.</value>
        [IgnoreDataMember]
        public double LeavePerDay
        {
            get { return YearlySummary.LeavePerDay; }
        }

        /// <summary>
        /// Gets the leave calculation.
        /// </summary>
        /// <value>The leave calculation.</value>
        [IgnoreDataMember]
        public LeaveCalculation LeaveCalculation
        {
            get { return YearlySummary.LeaveCalculation; }
        }

        /// <summary>
        /// Gets the annual leave.
        /// </summary>
        /// <value>The annual leave.</value>
        [IgnoreDataMember]
        public double? AnnualLeave
        {
            // This is null when annual leave in hours is not set on the yearly summary.
            get { return YearlySummary.AnnualLeave; }
        }

        /// <summary>
        /// Gets the annual leave as days.
        /// </summary>
        /// <value>The annual leave as days.</value>
        [IgnoreDataMember]
        public double AnnualLeaveAsDays
        {
            get { return YearlySummary.AnnualLeaveAsDays; }
        }

        /// <summary>
        /// Gets the leave in year new period.
        /// </summary>
        /// <value>The leave in year new period.</value>
        [IgnoreDataMember]
        public double LeaveInYearNewPeriod
        {
            get { return YearlySummary.LeaveInYearNewPeriod; }
        }

        /// <summary>
        /// Gets the leave as days in year.
        /// </summary>
        /// <value>The leave as days in year.</value>
        [IgnoreDataMember]
        public double LeaveAsDaysInYear
        {
            get { return YearlySummary.LeaveAsDaysInYear; }
        }

        /// <summary>
        /// Gets the leave in year.
        /// </summary>
        /// <value>The leave in year.</value>
        [IgnoreDataMember]
        public double LeaveInYear
        {
            get { return YearlySummary.LeaveInYear; }
        }

        /// <summary>
        /// Gets the leave in year until expiration.
        /// </summary>
        /// <value>The leave in year until expiration.</value>
        [IgnoreDataMember]
        public double LeaveInYearUntilExpiration
        {
            get { return YearlySummary.LeaveInYearUntilExpiration; }
        }

        /// <summary>
        /// Gets the leave as days in year until expiration.
        /// </summary>
        /// <value>The leave as days in year until expiration.</value>
        [IgnoreDataMember]
        public double LeaveAsDaysInYearUntilExpiration
        {
            get { return YearlySummary.LeaveAsDaysInYearUntilExpiration; }
        }

        /// <summary>
        /// Gets the leave as days in year new period.
        /// </summary>
        /// <value>The leave as days in year new period.</value>
        [IgnoreDataMember]
        public double LeaveAsDaysInYearNewPeriod
        {
            get { return YearlySummary.LeaveAsDaysInYearNewPeriod; }
        }

        /// <summary>
        /// Gets the sick as days in year.
        /// </summary>
        /// <value>The sick as days in year.</value>
        [IgnoreDataMember]
        public double SickAsDaysInYear
        {
            get { return YearlySummary.SickAsDaysInYear; }
        }

        /// <summary>
        /// Gets the remaining leave as days until expiration.
        /// </summary>
        /// <value>The remaining leave as days until expiration.</value>
        [IgnoreDataMember]
        public double RemainingLeaveAsDaysUntilExpiration
        {
            get { return YearlySummary.RemainingLeaveAsDaysUntilExpiration; }
        }

        /// <summary>
        /// Gets the remaining leave as days new period.
        /// </summary>
        /// <value>The remaining leave as days new period.</value>
        [IgnoreDataMember]
        public double RemainingLeaveAsDaysNewPeriod
        {
            get { return YearlySummary.RemainingLeaveAsDaysNewPeriod; }
        }

        /// <summary>
        /// Gets the remaining leave new period.
        /// </summary>
        /// <value>The remaining leave new period.</value>
        [IgnoreDataMember]
        public double? RemainingLeaveNewPeriod
        {
            // This is nullable, like the other hour-based remaining leave values. Its as-days
            // counterpart is a plain double.
            get { return YearlySummary.RemainingLeaveNewPeriod; }
        }

        /// <summary>
        /// Gets the sick complete as days in year.
        /// </summary>
        /// <value>The sick complete as days in year.</value>
        [IgnoreDataMember]
        public double SickCompleteAsDaysInYear
        {
            get { return YearlySummary.SickCompleteAsDaysInYear; }
        }

        /// <summary>
        /// Gets the sick not paid as days in year.
        /// </summary>
        /// <value>The sick not paid as days in year.</value>
        [IgnoreDataMember]
        public double SickNotPaidAsDaysInYear
        {
            get { return YearlySummary.SickNotPaidAsDaysInYear; }
        }

        /// <summary>
        /// Gets the remaining leave until expiration.
        /// </summary>
        /// <value>The remaining leave until expiration.</value>
        [IgnoreDataMember]
        public double? RemainingLeaveUntilExpiration
        {
            // This passes through a nullable value. Callers must handle null before doing
            // arithmetic with it.
            get { return YearlySummary.RemainingLeaveUntilExpiration; }
        }

        /// <summary>
        /// Gets the yearly summary statics id.
        /// </summary>
        /// <value>The yearly summary statics id.</value>
        [IgnoreDataMember]
        public Guid YearlySummaryStaticsId
        {
            // This is an identifier of the yearly record and is distinct from SummaryId, which is
            // this month's Id.
            get { return YearlySummary.YearlySummaryStaticsId; }
        }

        /// <summary>
        /// Gets the converted leave as days.
        /// </summary>
        /// <value>The converted leave as days.</value>
        [IgnoreDataMember]
        public double ConvertedLeaveAsDays
        {
            get { return YearlySummary.ConvertedLeaveAsDays; }
        }

        /// <summary>
        /// Gets the converted leave.
        /// </summary>
        /// <value>The converted leave.</value>
        [IgnoreDataMember]
        public double? ConvertedLeave
        {
            // This is the yearly converted leave. The per-month values are ConvertedLeaveMonthly
            // and ConvertedLeaveAsDaysMonthly.
            get { return YearlySummary.ConvertedLeave; }
        }

        /// <summary>
        /// Gets the converted reduced leave as days until expiration.
        /// </summary>
        /// <value>The converted reduced leave as days until expiration.</value>
        [IgnoreDataMember]
        public double ConvertedReducedLeaveAsDaysUntilExpiration
        {
            get { return YearlySummary.ConvertedReducedLeaveAsDaysUntilExpiration; }
        }

        /// <summary>
        /// Gets the converted reduced leave until expiration.
        /// </summary>
        /// <value>The converted reduced leave until expiration.</value>
        [IgnoreDataMember]
        public double? ConvertedReducedLeaveUntilExpiration
        {
            get { return YearlySummary.ConvertedReducedLeaveUntilExpiration; }
        }

        /// <summary>
        /// Gets the user.
        /// </summary>
        /// <value>The user.</value>
        [IgnoreDataMember]
        public IReportUser User
        {
            // This is the only source of User. All User-based getters below, and the explicit
            // IReportSummary.User, go through YearlySummary.User. If that is null, every one of
            // them throws NullReferenceException.
            get { return YearlySummary.User; }
        }

        /// <summary>
        /// Gets the default previous leave calculation.
        /// </summary>
        /// <value>The default previous leave calculation.</value>
        [IgnoreDataMember]
        public LeaveCalculation DefaultPreviousLeaveCalculation
        {
            // This is the user default for the previous leave calculation. The current one is
            // LeaveCalculation, taken from the yearly summary.
            get { return User.DefaultPreviousLeaveCalculation; }
        }

        /// <summary>
        /// Gets the default paid time.
        /// </summary>
        /// <value>The default paid time.</value>
        [IgnoreDataMember]
        public double? DefaultPaidTime
        {
            // This is the user default. The month's own manual value is the serialized PaidTime,
            // which IsPaidTimeCalculated decides whether to use.
            get { return User.DefaultPaidTime; }
        }

        /// <summary>
        /// Gets the default wage payment.
        /// </summary>
        /// <value>The default wage payment.</value>
        [IgnoreDataMember]
        public WagePayment DefaultWagePayment
        {
            // This is the default wage payment. The value applied to this month is the serialized
            // WagePayment, so this month's and the default wage payment checks can disagree.
            get { return User.DefaultWagePayment; }
        }

        /// <summary>
        /// Gets the default lower overtime limit.
        /// </summary>
        /// <value>The default lower overtime limit.</value>
        [IgnoreDataMember]
        public double DefaultLowerOvertimeLimit
        {
            // This is the user default. The month's value is the serialized LowerOvertimeLimit.
            get { return User.DefaultLowerOvertimeLimit; }
        }

        /// <summary>
        /// Gets a value indicating whether [is default wage payment based on working time model].
        /// </summary>
        /// <value><c>true</c> if [is default wage payment based on working time model]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnWorkingTimeModel
        {
            get { return User.IsDefaultWagePaymentBasedOnWorkingTimeModel; }
        }

        /// <summary>
        /// Gets a value indicating whether [is default wage payment based on fixed quota of hours].
        /// </summary>
        /// <value><c>true</c> if [is default wage payment based on fixed quota of hours]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours
        {
            get { return User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours; }
        }

        /// <summary>
        /// Gets a value indicating whether [is default wage payment based on max quota of hours].
        /// </summary>
        /// <value><c>true</c> if [is default wage payment based on max quota of hours]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours
        {
            // This is kept only so older callers compile and read the same user flag. The Obsolete
            // attribute marks every remaining use.
            get
            {
                // Backwards compatibility
                return User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [is default wage payment based on max quota of paid hours].
        /// </summary>
        /// <value><c>true</c> if [is default wage payment based on max quota of paid hours]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours
        {
            get { return User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours; }
        }

        /// <summary>
        /// Gets a value indicating whether [is default wage payment based on fixed quota of hours until limit].
        /// </summary>
        /// <value><c>true</c> if [is default wage payment based on fixed quota of hours until limit]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit
        {
            // This flag has no monthly counterpart in this class. Only the user default is
            // exposed.
            get { return User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit; }
        }

        /// <summary>
        /// Gets the default work contract.
        /// </summary>
        /// <value>The default work contract.</value>
        [IgnoreDataMember]
        public WorkContract DefaultWorkContract
        {
            // This is the default contract. The month's contract is WorkContract, which drives
            // IsEmployee and the related flags.
            get { return User.DefaultWorkContract; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is employee by default.
        /// </summary>
        /// <value><c>true</c> if this instance is employee by default; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsEmployeeByDefault
        {
            get { return User.IsEmployeeByDefault; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is freelancer by default.
        /// </summary>
        /// <value><c>true</c> if this instance is freelancer by default; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsFreelancerByDefault
        {
            get { return User.IsFreelancerByDefault; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is wageworker by default.
        /// </summary>
        /// <value><c>true</c> if this instance is wageworker by default; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsWageworkerByDefault
        {
            get { return User.IsWageworkerByDefault; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is shiftworker by default.
        /// </summary>
        /// <value><c>true</c> if this instance is shiftworker by default; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool IsShiftworkerByDefault
        {
            get { return User.IsShiftworkerByDefault; }
        }

        /// <summary>
        /// Gets the default additional leave.
        /// </summary>
        /// <value>The default additional leave.</value>
        [IgnoreDataMember]
        public double? DefaultAdditionalLeave
        {
            get { return User.DefaultAdditionalLeave; }
        }

        /// <summary>
        /// Gets the default remaining leave.
        /// </summary>
        /// <value>The default remaining leave.</value>
        [IgnoreDataMember]
        public double? DefaultRemainingLeave
        {
            get { return User.DefaultRemainingLeave; }
        }

        /// <summary>
        /// Gets the default previous leave per day.
        /// </summary>
        /// <value>The default previous leave per day.</value>
        [IgnoreDataMember]
        public double DefaultPreviousLeavePerDay
        {
            get { return User.DefaultPreviousLeavePerDay; }
        }

        /// <summary>
        /// Gets the date of leaving.
        /// </summary>
        /// <value>The date of leaving.</value>
        [IgnoreDataMember]
        public DateTime? DateOfLeaving
        {
            // This is null while the user has no leaving date.
            get { return User.DateOfLeaving; }
        }

        /// <summary>
        /// Gets the team.
        /// </summary>
        /// <value>The team.</value>
        [IgnoreDataMember]
        public string Team
        {
            get { return User.Team; }
        }

        /// <summary>
        /// Gets the default overtime starts at.
        /// </summary>
        /// <value>The default overtime starts at.</value>
        [IgnoreDataMember]
        public double DefaultOvertimeStartsAt
        {
            get { return User.DefaultOvertimeStartsAt; }
        }

        /// <summary>
        /// Gets a value indicating whether [default exception for minus working time account].
        /// </summary>
        /// <value><c>true</c> if [default exception for minus working time account]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool DefaultExceptionForMinusWorkingTimeAccount
        {
            get { return User.DefaultExceptionForMinusWorkingTimeAccount; }
        }

        /// <summary>
        /// Gets the department.
        /// </summary>
        /// <value>The department.</value>
        [IgnoreDataMember]
        public string Department
        {
            get { return User.Department; }
        }

        /// <summary>
        /// Gets the branch.
        /// </summary>
        /// <value>The branch.</value>
        [IgnoreDataMember]
        public string Branch
        {
            get { return User.Branch; }
        }

        /// <summary>
        /// Gets the user code.
        /// </summary>
        /// <value>The user code.</value>
        [IgnoreDataMember]
        public string UserCode
        {
            get { return User.UserCode; }
        }

        /// <summary>
        /// Gets the team id.
        /// </summary>
        /// <value>The team id.</value>
        [IgnoreDataMember]
        public Guid TeamId
        {
            get { return User.TeamId; }
        }

        /// <summary>
        /// Gets the department id.
        /// </summary>
        /// <value>The department id.</value>
        [IgnoreDataMember]
        public Guid DepartmentId
        {
            get { return User.DepartmentId; }
        }

        /// <summary>
        /// Gets the branch id.
        /// </summary>
        /// <value>The branch id.</value>
        [IgnoreDataMember]
        public Guid BranchId
        {
            get { return User.BranchId; }
        }

        /// <summary>
        /// Gets the further user information.
        /// </summary>
        /// <value>The further user information.</value>
        [IgnoreDataMember]
        public string FurtherUserInformation
        {
            get { return User.FurtherUserInformation; }
        }

        /// <summary>
        /// Gets the first entry.
        /// </summary>
        /// <value>The first entry.</value>
        [IgnoreDataMember]
        public DateTime? FirstEntry
        {
            // FirstEntry and LastEntry are nullable and are null when no entry is recorded for the
            // user.
            get { return User.FirstEntry; }
        }

        /// <summary>
        /// Gets the last entry.
        /// </summary>
        /// <value>The last entry.</value>
        [IgnoreDataMember]
        public DateTime? LastEntry
        {
            get { return User.LastEntry; }
        }

        /// <summary>
        /// Gets the locked up to.
        /// </summary>
        /// <value>The locked up to.</value>
        [IgnoreDataMember]
        public DateTime? LockedUpTo
        {
            // This is nullable and is separate from the monthly Locked flag, which is a serialized
            // member of this DTO.
            get { return User.LockedUpTo; }
        }

        /// <summary>
        /// Gets the night shift start time.
        /// </summary>
        /// <value>The night shift start time.</value>
        [IgnoreDataMember]
        public double NightShiftStartTime
        {
            // The shift boundary values are doubles passed through from User. Their unit and range
            // are set by the user object, not checked here.
            get { return User.NightShiftStartTime; }
        }

        /// <summary>
        /// Gets the night shift end time1.
        /// </summary>
        /// <value>The night shift end time1.</value>
        [IgnoreDataMember]
        public double NightShiftEndTime1
        {
            // There are two night shift end values, numbered 1 and 2, and both are forwarded
            // unchanged.
            get { return User.NightShiftEndTime1; }
        }

        /// <summary>
        /// Gets the night shift end time2.
        /// </summary>
        /// <value>The night shift end time2.</value>
        [IgnoreDataMember]
        public double NightShiftEndTime2
        {
            get { return User.NightShiftEndTime2; }
        }

        /// <summary>
        /// Gets the saturday split time.
        /// </summary>
        /// <value>The saturday split time.</value>
        [IgnoreDataMember]
        public double SaturdaySplitTime
        {
            // This is the split value held beside SaturdayWorkTimeAm and SaturdayWorkTimePm. The
            // split itself is not applied in this class.
            get { return User.SaturdaySplitTime; }
        }

        /// <summary>
        /// Gets the fixed salary type no.
        /// </summary>
        /// <value>The fixed salary type no.</value>
        [IgnoreDataMember]
        public string FixedSalaryTypeNo
        {
            // The *TypeNo members are strings passed straight from User for salary export. Null or
            // empty values are not replaced here.
            get { return User.FixedSalaryTypeNo; }
        }

        /// <summary>
        /// Gets the temporary hourly wage type no.
        /// </summary>
        /// <value>The temporary hourly wage type no.</value>
        [IgnoreDataMember]
        public string TemporaryHourlyWageTypeNo
        {
            get { return User.TemporaryHourlyWageTypeNo; }
        }

        /// <summary>
        /// Gets the hourly wage type no.
        /// </summary>
        /// <value>The hourly wage type no.</value>
        [IgnoreDataMember]
        public string HourlyWageTypeNo
        {
            get { return User.HourlyWageTypeNo; }
        }

        /// <summary>
        /// Gets the sickness type no.
        /// </summary>
        /// <value>The sickness type no.</value>
        [IgnoreDataMember]
        public string SicknessTypeNo
        {
            get { return User.SicknessTypeNo; }
        }

        /// <summary>
        /// Gets the sickness not paid type no.
        /// </summary>
        /// <value>The sickness not paid type no.</value>
        [IgnoreDataMember]
        public string SicknessNotPaidTypeNo
        {
            get { return User.SicknessNotPaidTypeNo; }
        }

        /// <summary>
        /// Gets the leave type no.
        /// </summary>
        /// <value>The leave type no.</value>
        [IgnoreDataMember]
        public string LeaveTypeNo
        {
            get { return User.LeaveTypeNo; }
        }

        /// <summary>
        /// Gets the special leave type no.
        /// </summary>
        /// <value>The special leave type no.</value>
        [IgnoreDataMember]
        public string SpecialLeaveTypeNo
        {
            get { return User.SpecialLeaveTypeNo; }
        }

        /// <summary>
        /// Gets the paid overtime type no.
        /// </summary>
        /// <value>The paid overtime type no.</value>
        [IgnoreDataMember]
        public string PaidOvertimeTypeNo
        {
            get { return User.PaidOvertimeTypeNo; }
        }

        /// <summary>
        /// Gets the paid official bank holiday type no.
        /// </summary>
        /// <value>The paid official bank holiday type no.</value>
        [IgnoreDataMember]
        public string PaidOfficialBankHolidayTypeNo
        {
            get { return User.PaidOfficialBankHolidayTypeNo; }
        }

        /// <summary>
        /// Gets the official bank holiday type no.
        /// </summary>
        /// <value>The official bank holiday type no.</value>
        [IgnoreDataMember]
        public string OfficialBankHolidayTypeNo
        {
            get { return User.OfficialBankHolidayTypeNo; }
        }

        /// <summary>
        /// Gets the saturday work am type no.
        /// </summary>
        /// <value>The saturday work am type no.</value>
        [IgnoreDataMember]
        public string SaturdayWorkAmTypeNo
        {
            get { return User.SaturdayWorkAmTypeNo; }
        }

        /// <summary>
        /// Gets the saturday work pm type no.
        /// </summary>
        /// <value>The saturday work pm type no.</value>
        [IgnoreDataMember]
        public string SaturdayWorkPmTypeNo
        {
            get { return User.SaturdayWorkPmTypeNo; }
        }

        /// <summary>
        /// Gets the sunday work type no.
        /// </summary>
        /// <value>The sunday work type no.</value>
        [IgnoreDataMember]
        public string SundayWorkTypeNo
        {
            get { return User.SundayWorkTypeNo; }
        }

        /// <summary>
        /// Gets the night shift type no.
        /// </summary>
        /// <value>The night shift type no.</value>
        [IgnoreDataMember]
        public string NightShiftTypeNo
        {
            get { return User.NightShiftTypeNo; }
        }

        /// <summary>
        /// Gets the night shift core type no.
        /// </summary>
        /// <value>The night shift core type no.</value>
        [IgnoreDataMember]
        public string NightShiftCoreTypeNo
        {
            get { return User.NightShiftCoreTypeNo; }
        }

        /// <summary>
        /// Gets the overtime type no.
        /// </summary>
        /// <value>The overtime type no.</value>
        [IgnoreDataMember]
        public string OvertimeTypeNo
        {
            get { return User.OvertimeTypeNo; }
        }

        /// <summary>
        /// Gets the on call service type no.
        /// </summary>
        /// <value>The on call service type no.</value>
        [IgnoreDataMember]
        public string OnCallServiceTypeNo
        {
            get { return User.OnCallServiceTypeNo; }
        }

        /// <summary>
        /// Gets the short time work type no.
        /// </summary>
        /// <value>The short time work type no.</value>
        [IgnoreDataMember]
        public string ShortTimeWorkTypeNo
        {
            get { return User.ShortTimeWorkTypeNo; }
        }

        /// <summary>
        /// Gets the statistic leave as days type no.
        /// </summary>
        /// <value>The statistic leave as days type no.</value>
        [IgnoreDataMember]
        public string StatisticLeaveAsDaysTypeNo
        {
            get { return User.StatisticLeaveAsDaysTypeNo; }
        }

        /// <summary>
        /// Gets the statistic sick as days type no.
        /// </summary>
        /// <value>The statistic sick as days type no.</value>
        [IgnoreDataMember]
        public string StatisticSickAsDaysTypeNo
        {
            get { return User.StatisticSickAsDaysTypeNo; }
        }

        /// <summary>
        /// Gets the statistic remaining leave as days type no.
        /// </summary>
        /// <value>The statistic remaining leave as days type no.</value>
        [IgnoreDataMember]
        public string StatisticRemainingLeaveAsDaysTypeNo
        {
            get { return User.StatisticRemainingLeaveAsDaysTypeNo; }
        }

        /// <summary>
        /// Gets the statistic work account type no.
        /// </summary>
        /// <value>The statistic work account type no.</value>
        [IgnoreDataMember]
        public string StatisticWorkAccountTypeNo
        {
            get { return User.StatisticWorkAccountTypeNo; }
        }

        /// <summary>
        /// Gets the evening shift type no.
        /// </summary>
        /// <value>The evening shift type no.</value>
        [IgnoreDataMember]
        public string EveningShiftTypeNo
        {
            get { return User.EveningShiftTypeNo; }
        }

        /// <summary>
        /// Gets the evening shift start time.
        /// </summary>
        /// <value>The evening shift start time.</value>
        [IgnoreDataMember]
        public double EveningShiftStartTime
        {
            // EveningShiftStartTime and EveningShiftEndTime are forwarded as stored. Nothing here
            // enforces that the start value is below the end value.
            get { return User.EveningShiftStartTime; }
        }

        /// <summary>
        /// Gets the evening shift end time.
        /// </summary>
        /// <value>The evening shift end time.</value>
        [IgnoreDataMember]
        public double EveningShiftEndTime
        {
            get { return User.EveningShiftEndTime; }
        }

        /// <summary>
        /// Gets the morning shift type no.
        /// </summary>
        /// <value>The morning shift type no.</value>
        [IgnoreDataMember]
        public string MorningShiftTypeNo
        {
            get { return User.MorningShiftTypeNo; }
        }

        /// <summary>
        /// Gets the morning shift start time.
        /// </summary>
        /// <value>The morning shift start time.</value>
        [IgnoreDataMember]
        public double MorningShiftStartTime
        {
            // These morning shift boundaries are also forwarded without any check.
            get { return User.MorningShiftStartTime; }
        }

        /// <summary>
        /// Gets the morning shift end time.
        /// </summary>
        /// <value>The morning shift end time.</value>
        [IgnoreDataMember]
        public double MorningShiftEndTime
        {
            get { return User.MorningShiftEndTime; }
        }

        /// <summary>
        /// Gets the user gender.
        /// </summary>
        /// <value>The user gender.</value>
        [IgnoreDataMember]
        public Gender UserGender
        {
            // This is an enum value passed through from User. If the user was never filled, it is
            // whatever User holds by default.
            get { return User.UserGender; }
        }

        /// <summary>
        /// Gets the name of the user first.
        /// </summary>
        /// <value>The name of the user first.</value>
        [IgnoreDataMember]
        public string UserFirstName
        {
            get { return User.UserFirstName; }
        }

        /// <summary>
        /// Gets the user prefix.
        /// </summary>
        /// <value>The user prefix.</value>
        [IgnoreDataMember]
        public string UserPrefix
        {
            get { return User.UserPrefix; }
        }

        /// <summary>
        /// Gets the name of the user last.
        /// </summary>
        /// <value>The name of the user last.</value>
        [IgnoreDataMember]
        public string UserLastName
        {
            get { return User.UserLastName; }
        }

        /// <summary>
        /// Gets the user suffix.
        /// </summary>
        /// <value>The user suffix.</value>
        [IgnoreDataMember]
        public string UserSuffix
        {
            get { return User.UserSuffix; }
        }

        /// <summary>
        /// Gets the user title.
        /// </summary>
        /// <value>The user title.</value>
        [IgnoreDataMember]
        public string UserTitle
        {
            get { return User.UserTitle; }
        }

        /// <summary>
        /// Gets the user phone number.
        /// </summary>
        /// <value>The user phone number.</value>
        [IgnoreDataMember]
        public string UserPhoneNumber
        {
            get { return User.UserPhoneNumber; }
        }

        /// <summary>
        /// Gets the user fax number.
        /// </summary>
        /// <value>The user fax number.</value>
        [IgnoreDataMember]
        public string UserFaxNumber
        {
            get { return User.UserFaxNumber; }
        }

        /// <summary>
        /// Gets the user mobile number.
        /// </summary>
        /// <value>The user mobile number.</value>
        [IgnoreDataMember]
        public string UserMobileNumber
        {
            get { return User.UserMobileNumber; }
        }

        /// <summary>
        /// Gets the user postcode.
        /// </summary>
        /// <value>The user postcode.</value>
        [IgnoreDataMember]
        public string UserPostcode
        {
            get { return User.UserPostcode; }
        }

        /// <summary>
        /// Gets the user city.
        /// </summary>
        /// <value>The user city.</value>
        [IgnoreDataMember]
        public string UserCity
        {
            get { return User.UserCity; }
        }

        /// <summary>
        /// Gets the user country.
        /// </summary>
        /// <value>The user country.</value>
        [IgnoreDataMember]
        public string UserCountry
        {
            get { return User.UserCountry; }
        }

        /// <summary>
        /// Gets the user street.
        /// </summary>
        /// <value>The user street.</value>
        [IgnoreDataMember]
        public string UserStreet
        {
            get { return User.UserStreet; }
        }

        /// <summary>
        /// Gets the user street number.
        /// </summary>
        /// <value>The user street number.</value>
        [IgnoreDataMember]
        public string UserStreetNumber
        {
            get { return User.UserStreetNumber; }
        }

        /// <summary>
        /// Gets the user address addition.
        /// </summary>
        /// <value>The user address addition.</value>
        [IgnoreDataMember]
        public string UserAddressAddition
        {
            get { return User.UserAddressAddition; }
        }

        /// <summary>
        /// Gets the user room number.
        /// </summary>
        /// <value>The user room number.</value>
        [IgnoreDataMember]
        public string UserRoomNumber
        {
            get { return User.UserRoomNumber; }
        }

        /// <summary>
        /// Gets the type of the health insurance.
        /// </summary>
        /// <value>The type of the health insurance.</value>
        [IgnoreDataMember]
        public HealthInsuranceType HealthInsuranceType
        {
            // The health insurance details come from User, while InsurancePolicyNumber above comes
            // from YearlySummary. They are separate sources.
            get { return User.HealthInsuranceType; }
        }

        /// <summary>
        /// Gets the health insurance id.
        /// </summary>
        /// <value>The health insurance id.</value>
        [IgnoreDataMember]
        public string HealthInsuranceId
        {
            get { return User.HealthInsuranceId; }
        }

        /// <summary>
        /// Gets the name of the health insurance.
        /// </summary>
        /// <value>The name of the health insurance.</value>
        [IgnoreDataMember]
        public string HealthInsuranceName
        {
            get { return User.HealthInsuranceName; }
        }

        /// <summary>
        /// Gets the health insurance policy number.
        /// </summary>
        /// <value>The health insurance policy number.</value>
        [IgnoreDataMember]
        public string HealthInsurancePolicyNumber
        {
            get { return User.HealthInsurancePolicyNumber; }
        }

        /// <summary>
        /// Gets the registered in country.
        /// </summary>
        /// <value>The registered in country.</value>
        [IgnoreDataMember]
        public string RegisteredInCountry
        {
            get { return User.RegisteredInCountry; }
        }

        /// <summary>
        /// Gets a value indicating whether [has attendance times approval].
        /// </summary>
        /// <value><c>true</c> if [has attendance times approval]; otherwise, <c>false</c>.</value>
        [IgnoreDataMember]
        public bool HasAttendanceTimesApproval
        {
            // This reads through User like the other user members. It is not part of this
            // contract's own serialized data.
            get { return User.HasAttendanceTimesApproval; }
        }
    }
}
