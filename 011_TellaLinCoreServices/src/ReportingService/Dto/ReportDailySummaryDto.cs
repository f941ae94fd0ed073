/*
 * Holds one day's report figures, the day identified by Date, together with Summary and Workday
 * objects from which most other values are read. The data contract serializer writes only the
 * members marked DataMember: the day's own stored measures plus Summary and Workday. Every
 * IgnoreDataMember property is an expression that walks Summary, Workday, Summary.YearlySummary,
 * Summary.WorkModel or Summary.User on each read. Those values are therefore never copied into
 * this object and always reflect what the attached objects hold at that moment. The constructor
 * attaches empty Summary and Workday instances, so the forwarded values are only as complete as
 * whatever later fills or replaces those two objects.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// Serializable allows runtime serialization of the type, and DataContract with IsReference set
    /// to true makes the data contract serializer give each object an id and write later
    /// occurrences of the same instance as references. If several day objects point at one Summary
    /// instance, it is written once, and cycles in the graph do not recurse endlessly. The class
    /// meets its long list of report interfaces mostly by forwarding, which is why most members
    /// below are one-line expressions.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportDailySummaryDto : ReportAuditEntityDto, IReportDailySummary, IReportSummary, IReportYearlySummary, IReportUser, IReportSalaryExport, IReportEntity, ICustomFields, IReportAuditEntity, IReportWorkModel, IReportWorkday
    {
        /// <summary>
        /// Serialized link to the summary object; the bulk of the forwarding properties read
        /// through it, including YearlySummary, WorkModel and User, which sit one level deeper.
        /// Assigning null makes those properties throw NullReferenceException when read; only
        /// ConvertedLeaveAsDaysMonthly and ConvertedLeaveMonthly guard against a null Summary.
        /// </summary>
        [DataMember] public ReportSummaryDto Summary { get; set; }

        /// <summary>
        /// Serialized per-day object behind HasToWork, the WorkmodelDefined members, BeginOfWork
        /// and EndOfWork, the Estimated and FractionOfDay members, and all their Regular variants.
        /// As with Summary, a null here makes each of those properties throw on read.
        /// </summary>
        [DataMember] public ReportWorkdayDto Workday { get; set; }

        /// <summary>
        /// Chains to the base constructor and then attaches empty Summary and Workday objects, so a
        /// freshly created instance can be read through its forwarding properties without a null
        /// reference. The data contract serializer does not run constructors when it rebuilds an
        /// object. After deserialization these two members therefore hold whatever the payload
        /// carried, and they are null if the payload lacked them.
        /// </summary>
        public ReportDailySummaryDto() : base()
        {
            Summary = new ReportSummaryDto();
            Workday = new ReportWorkdayDto();
        }

        /// <summary>
        /// Stored on the object and serialized, unlike Month and Year, which are read from Summary
        /// and YearlySummary. Members without an Order value, like this one, are written before
        /// every ordered member and sorted alphabetically by name, so their position in the output
        /// does not follow their position in the source.
        /// </summary>
        [DataMember] public DateTime Date { get; set; }

        /// <summary>
        /// Nullable, so a day with no recorded start or end can carry null instead of a placeholder
        /// DateTime. The Uncut pair further down is stored separately, and nothing in this class
        /// derives one pair from the other.
        /// </summary>
        [DataMember] public DateTime? LogonTime { get; set; }

        [DataMember] public DateTime? LogoffTime { get; set; }

        [DataMember] public string Description { get; set; }

        /// <summary>
        /// The absolute overtime and minus-time amounts are separate stored numbers. No code here
        /// ties them to DailyOvertime or to each other, so any consistency between them depends on
        /// whatever fills the object.
        /// </summary>
        [DataMember] public double AbsDailyOvertime { get; set; }

        [DataMember] public double AbsDailyMinustime { get; set; }

        /// <summary>
        /// The daily estimate is stored here, while EstimatedWorkTime and EstimatedPaidTime further
        /// down are read from Workday. Both exist side by side, and this class never keeps the
        /// stored and forwarded values in step.
        /// </summary>
        [DataMember] public double DailyEstimatedWorktime { get; set; }

        [DataMember] public double DailyEstimatedPaidtime { get; set; }

        [DataMember] public double DailyOvertime { get; set; }

        [DataMember] public double DailyWorktime { get; set; }

        /// <summary>
        /// Most daily amounts come with an AsDays counterpart that is an independent stored
        /// property. This class never converts between the two, so a producer must set both; for
        /// instance, setting DailyBankHoliday alone leaves DailyBankHolidayAsDays at 0.
        /// </summary>
        [DataMember] public double DailyBankHoliday { get; set; }

        [DataMember] public double DailyBankHolidayAsDays { get; set; }

        [DataMember] public double DailySpecialLeave { get; set; }

        [DataMember] public double DailySpecialLeaveAsDays { get; set; }

        [DataMember] public double DailyAbsence { get; set; }

        [DataMember] public double DailyAbsenceAsDays { get; set; }

        /// <summary>
        /// Stored per-day value, distinct from Overtime, TotalOvertime and PreviousOvertime, which
        /// are read from Summary further down.
        /// </summary>
        [DataMember] public double CurrentOvertime { get; set; }

        [DataMember] public double DailySickComplete { get; set; }

        [DataMember] public double DailySickCompleteAsDays { get; set; }

        [DataMember] public double DailySickNotPaid { get; set; }

        [DataMember] public double DailySickNotPaidAsDays { get; set; }

        [DataMember] public double DailySick { get; set; }

        [DataMember] public double DailySickAsDays { get; set; }

        [DataMember] public double DailyTakenOvertime { get; set; }

        [DataMember] public double DailyTakenOvertimeAsDays { get; set; }

        [DataMember] public double DailyLeave { get; set; }

        [DataMember] public double DailyPaidLeave { get; set; }

        [DataMember] public double DailyLeaveAsDays { get; set; }

        [DataMember] public double DailySpareTime { get; set; }

        [DataMember] public double DailySpareTimeAsDays { get; set; }

        [DataMember] public double DailyBreaktime { get; set; }

        /// <summary>
        /// An enum member serialized under data contract rules, which write enum values by member
        /// name. Renaming a TimeEntryType member therefore changes the serialized data for every
        /// stored instance.
        /// </summary>
        [DataMember] public TimeEntryType DailyUsage { get; set; }

        /// <summary>
        /// Stored alongside LogonTime and LogoffTime, with no code here relating the two pairs;
        /// both pairs are nullable and serialized independently.
        /// </summary>
        [DataMember] public DateTime? LogonTimeUncut { get; set; }

        [DataMember] public DateTime? LogoffTimeUncut { get; set; }

        /// <summary>
        /// These two stored parts are summed by DailyNightSurchargeTimeComplete below; only the
        /// parts travel in the payload.
        /// </summary>
        [DataMember] public double DailyNightSurchargeCoretime { get; set; }

        [DataMember] public double DailyNightSurchargeTime { get; set; }

        [DataMember] public double DailySaturdayWorktime { get; set; }

        [DataMember] public double DailySundayWorktime { get; set; }

        [DataMember] public double DailyPublicHolidayWorktime { get; set; }

        /// <summary>
        /// From here on the members carry an Order, so they are written after all unordered
        /// members, in groups of ascending Order (340, 350, 390, 430, 520 and so on) and
        /// alphabetically within each group. Giving a new member a higher Order appends it to the
        /// end of the element sequence without moving earlier elements.
        /// </summary>
        [DataMember(Order = 340)] public double DailySaturdayWorktimeAm { get; set; }

        [DataMember(Order = 340)] public double DailySaturdayWorktimePm { get; set; }

        [DataMember(Order = 340)] public double DailySurchargedOvertime { get; set; }

        [DataMember(Order = 350)] public double DailyOnCallServicetime { get; set; }

        [DataMember(Order = 350)] public double DailyOnCallServicetimeAsDays { get; set; }

        [DataMember(Order = 350)] public double DailyPaidSick { get; set; }

        [DataMember(Order = 350)] public double DailyPaidBankHoliday { get; set; }

        [DataMember(Order = 390)] public double DailyShortTimeWork { get; set; }

        [DataMember(Order = 430)] public double DailyWorktimeOffset { get; set; }

        [DataMember(Order = 520)] public double DailyEstimatedTotalTime { get; set; }

        [DataMember(Order = 520)] public double DailyTotalTime { get; set; }

        /// <summary>
        /// One of the few nullable daily amounts, so null can stay distinct from 0, which the plain
        /// double members cannot express.
        /// </summary>
        [DataMember(Order = 520)] public double? DailyPaidTime { get; set; }

        [DataMember(Order = 520)] public double DailyCutTime { get; set; }

        [DataMember(Order = 540)] public double DailyRemoteWork { get; set; }

        [DataMember(Order = 540)] public double DailyRemoteWorkAsDays { get; set; }

        /// <summary>
        /// Counts of entries are stored next to the id of a first entry of each kind. The count and
        /// the id are independent values; nothing here prevents a nonzero count from sitting beside
        /// a null id, or the reverse.
        /// </summary>
        [DataMember(Order = 540)] public int DailyTimeFrameEntries { get; set; }

        [DataMember(Order = 540)] public Guid? FirstTimeFrameEntry { get; set; }

        [DataMember(Order = 540)] public int DailyDurationEntries { get; set; }

        [DataMember(Order = 540)] public Guid? FirstDurationEntry { get; set; }

        [DataMember(Order = 540)] public double DailyEveningSurchargeTime { get; set; }

        [DataMember(Order = 540)] public double DailyMorningSurchargeTime { get; set; }

        /// <summary>
        /// The hour-style remaining leave is nullable, while its AsDays twin is a plain double that
        /// defaults to 0, so the two can differ in whether they signal a missing value.
        /// </summary>
        [DataMember(Order = 550)] public double? DailyRemainingLeave { get; set; }

        [DataMember(Order = 550)] public double DailyRemainingLeaveAsDays { get; set; }

        [DataMember(Order = 550)] public double DailyAggregatedSick { get; set; }

        [DataMember(Order = 550)] public double DailyAggregatedSickAsDays { get; set; }

        [DataMember(Order = 550)] public double DailyAggregatedSickNotPaid { get; set; }

        [DataMember(Order = 550)] public double DailyAggregatedSickNotPaidAsDays { get; set; }

        /// <summary>
        /// Free-text names carried for the day and serialized as given; this class neither fills
        /// nor checks them.
        /// </summary>
        [DataMember(Order = 550)] public string DailyProjectName { get; set; }

        [DataMember(Order = 550)] public string DailyTaskName { get; set; }

        [DataMember(Order = 570)] public double DailyWorktimeAsDays { get; set; }

        [DataMember(Order = 570)] public double DailyDurationAsDays { get; set; }

        [DataMember(Order = 570)] public double DailyDrivingTime { get; set; }

        /// <summary>
        /// Nullable limits, so a day with no limit can carry null rather than a value of 0 that
        /// would read as a real limit.
        /// </summary>
        [DataMember(Order = 610)] public double? DailyOvertimeLimit { get; set; }

        [DataMember(Order = 610)] public double? DailyPaidOvertimeLimit { get; set; }

        /// <summary>
        /// Both converted-leave daily values are nullable, unlike most AsDays members, so a
        /// receiver must handle null for each of them.
        /// </summary>
        [DataMember(Order = 620)] public double? DailyConvertedLeaveAsDays { get; set; }

        [DataMember(Order = 620)] public double? DailyConvertedLeave { get; set; }

        /// <summary>
        /// Computed on each read from the two stored parts and not serialized, so a receiver
        /// rebuilds it from the transmitted parts. For example, a core part of 1.5 plus a further
        /// 2.0 gives 3.5.
        /// </summary>
        [IgnoreDataMember] public double DailyNightSurchargeTimeComplete => DailyNightSurchargeCoretime + DailyNightSurchargeTime;

        /// <summary>
        /// First of the read-only projections. Each is IgnoreDataMember, so none of them adds data
        /// to the payload, and each read evaluates its chain afresh rather than returning a cached
        /// value.
        /// </summary>
        [IgnoreDataMember] public bool HasToWork => Workday.HasToWork;

        [IgnoreDataMember] public double WorkmodelDefinedWorkTime => Workday.WorkmodelDefinedWorkTime;

        [IgnoreDataMember] public double WorkmodelDefinedPaidTime => Workday.WorkmodelDefinedPaidTime;

        [IgnoreDataMember] public DateTime BeginOfWork => Workday.BeginOfWork;

        [IgnoreDataMember] public DateTime EndOfWork => Workday.EndOfWork;

        [IgnoreDataMember] public double WorkmodelDefinedBreakTime => Workday.WorkmodelDefinedBreakTime;

        [IgnoreDataMember] public double EstimatedPaidTime => Workday.EstimatedPaidTime;

        [IgnoreDataMember] public double EstimatedWorkTime => Workday.EstimatedWorkTime;

        [IgnoreDataMember] public double FractionOfDay => Workday.FractionOfDay;

        [IgnoreDataMember] public double EstimatedFractionOfDay => Workday.EstimatedFractionOfDay;

        [IgnoreDataMember] public bool DynamicWorktime => Workday.DynamicWorktime;

        /// <summary>
        /// Unlike the forwarders around them, these two are stored and serialized; Order 460 places
        /// them between the 430 and 520 groups in the output.
        /// </summary>
        [DataMember(Order = 460)] public DateTime? BeginOfCoreTime { get; set; }

        [DataMember(Order = 460)] public DateTime? EndOfCoreTime { get; set; }

        /// <summary>
        /// Typed as the concrete DTO for users of this class, while the explicit IReportSummary
        /// member on the next line returns the same object through the interface type. Both views
        /// therefore share one instance.
        /// </summary>
        [IgnoreDataMember] public ReportYearlySummaryDto YearlySummary => Summary.YearlySummary;

        [IgnoreDataMember] IReportYearlySummary IReportSummary.YearlySummary => YearlySummary;

        /// <summary>
        /// Reads Summary.WorkModel on every access; WorkdaysPerWeekRegular and HoursPerWeekRegular
        /// further down go through this member.
        /// </summary>
        [IgnoreDataMember] public ReportWorkModelDto WorkModel => Summary.WorkModel;

        [IgnoreDataMember] IReportWorkModel IReportSummary.WorkModel => WorkModel;

        /// <summary>
        /// Month and the monthly estimates that follow are read from Summary, so every day object
        /// attached to the same Summary reports identical values for them.
        /// </summary>
        [IgnoreDataMember] public int Month => Summary.Month;

        [IgnoreDataMember] public double EstimatedWorkdaysPerMonth => Summary.EstimatedWorkdaysPerMonth;

        [IgnoreDataMember] public double EstimatedWorktimePerMonth => Summary.EstimatedWorktimePerMonth;

        [IgnoreDataMember] public double EstimatedTotalTimePerMonth => Summary.EstimatedTotalTimePerMonth;

        [IgnoreDataMember] public double EstimatedPaidtimePerMonth => Summary.EstimatedPaidtimePerMonth;

        [IgnoreDataMember] public double EstimatedWorktimePerMonthRegular => Summary.EstimatedWorktimePerMonthRegular;

        [IgnoreDataMember] public double Overtime => Summary.Overtime;

        [IgnoreDataMember] public double CalculatedOvertime => Summary.CalculatedOvertime;

        [IgnoreDataMember] public double Breaktime => Summary.Breaktime;

        [IgnoreDataMember] public double Drivetime => Summary.Drivetime;

        [IgnoreDataMember] public double Sparetime => Summary.Sparetime;

        [IgnoreDataMember] public double Worktime => Summary.Worktime;

        [IgnoreDataMember] public double TakenOvertime => Summary.TakenOvertime;

        [IgnoreDataMember] public double TotalTime => Summary.TotalTime;

        [IgnoreDataMember] public double NightSurchargeCoreTime => Summary.NightSurchargeCoreTime;

        [IgnoreDataMember] public double NightSurchargeTime => Summary.NightSurchargeTime;

        [IgnoreDataMember] public double NightSurchargeTimeComplete => Summary.NightSurchargeTimeComplete;

        [IgnoreDataMember] public double SaturdayWorkTime => Summary.SaturdayWorkTime;

        [IgnoreDataMember] public double SundayWorkTime => Summary.SundayWorkTime;

        [IgnoreDataMember] public double PublicHolidayWorkTime => Summary.PublicHolidayWorkTime;

        [IgnoreDataMember] public double SaturdayWorkTimeAm => Summary.SaturdayWorkTimeAm;

        [IgnoreDataMember] public double SaturdayWorkTimePm => Summary.SaturdayWorkTimePm;

        [IgnoreDataMember] public double CutTime => Summary.CutTime;

        [IgnoreDataMember] public double RemoteWork => Summary.RemoteWork;

        [IgnoreDataMember] public double RemoteWorkAsDays => Summary.RemoteWorkAsDays;

        [IgnoreDataMember] public double EveningSurchargeTime => Summary.EveningSurchargeTime;

        [IgnoreDataMember] public double MorningSurchargeTime => Summary.MorningSurchargeTime;

        [IgnoreDataMember] public double? PreviousRemainingLeave => Summary.PreviousRemainingLeave;

        [IgnoreDataMember] public double PreviousRemainingLeaveAsDays => Summary.PreviousRemainingLeaveAsDays;

        [IgnoreDataMember] public double PreviousAggregatedSick => Summary.PreviousAggregatedSick;

        [IgnoreDataMember] public double PreviousAggregatedSickAsDays => Summary.PreviousAggregatedSickAsDays;

        [IgnoreDataMember] public double PreviousAggregatedSickNotPaid => Summary.PreviousAggregatedSickNotPaid;

        [IgnoreDataMember] public double PreviousAggregatedSickNotPaidAsDays => Summary.PreviousAggregatedSickNotPaidAsDays;

        [IgnoreDataMember] public double Leave => Summary.Leave;

        [IgnoreDataMember] public double PaidLeave => Summary.PaidLeave;

        [IgnoreDataMember] public double LeaveAsDays => Summary.LeaveAsDays;

        [IgnoreDataMember] public double SickComplete => Summary.SickComplete;

        [IgnoreDataMember] public double SickCompleteAsDays => Summary.SickCompleteAsDays;

        [IgnoreDataMember] public double Sick => Summary.Sick;

        [IgnoreDataMember] public double PaidSick => Summary.PaidSick;

        [IgnoreDataMember] public double SickAsDays => Summary.SickAsDays;

        [IgnoreDataMember] public double SickNotPaid => Summary.SickNotPaid;

        [IgnoreDataMember] public double SickNotPaidAsDays => Summary.SickNotPaidAsDays;

        [IgnoreDataMember] public double TotalOvertime => Summary.TotalOvertime;

        /// <summary>
        /// Read from Summary on each access, so changing the lock state on the summary object is
        /// immediately visible through every day object that references it.
        /// </summary>
        [IgnoreDataMember] public bool Locked => Summary.Locked;

        [IgnoreDataMember] public OvertimeCutMode OvertimeCutMode => Summary.OvertimeCutMode;

        [IgnoreDataMember] public bool IsPaidOvertimeCalculated => Summary.IsPaidOvertimeCalculated;

        [IgnoreDataMember] public double PaidOvertime => Summary.PaidOvertime;

        [IgnoreDataMember] public double DecreasePaidTime => Summary.DecreasePaidTime;

        [IgnoreDataMember] public double MissingHourCompensation => Summary.MissingHourCompensation;

        [IgnoreDataMember] public Guid RegionId => Summary.RegionId;

        [IgnoreDataMember] public Guid CountryId => Summary.CountryId;

        [IgnoreDataMember] public double MaximumOvertime => Summary.MaximumOvertime;

        [IgnoreDataMember] public double OvertimeStartsAt => Summary.OvertimeStartsAt;

        [IgnoreDataMember] public bool ExceptionForMinusWorkingTimeAccount => Summary.ExceptionForMinusWorkingTimeAccount;

        /// <summary>
        /// Reads Summary.WorkContract, the same source as the WorkContract property further down,
        /// so the two always return the same value.
        /// </summary>
        [IgnoreDataMember] public WorkContract DefaultWorkContract => Summary.WorkContract;

        [IgnoreDataMember] public bool IsShiftworker => Summary.IsShiftworker;

        [IgnoreDataMember] public double? PaidTime => Summary.PaidTime;

        [IgnoreDataMember] public bool IsPaidTimeCalculated => Summary.IsPaidTimeCalculated;

        [IgnoreDataMember] public double? MaxPaidTime => Summary.MaxPaidTime;

        [IgnoreDataMember] public double UnpaidTime => Summary.UnpaidTime;

        [IgnoreDataMember] public WagePayment WagePayment => Summary.WagePayment;

        [IgnoreDataMember] public bool IsWagePaymentBasedOnWorkingTimeModel => Summary.IsWagePaymentBasedOnWorkingTimeModel;

        [IgnoreDataMember] public bool IsWagePaymentBasedOnFixedQuotaOfHours => Summary.IsWagePaymentBasedOnFixedQuotaOfHours;

        /// <summary>
        /// Any compiled reference to this member produces an obsolete warning; the value itself
        /// still comes straight from Summary.
        /// </summary>
        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsWagePaymentBasedOnMaxQuotaOfHours => Summary.IsWagePaymentBasedOnMaxQuotaOfHours;

        [IgnoreDataMember] public bool IsWagePaymentBasedOnMaxQuotaOfPaidHours => Summary.IsWagePaymentBasedOnMaxQuotaOfPaidHours;

        [IgnoreDataMember] public double LowerOvertimeLimit => Summary.LowerOvertimeLimit;

        [IgnoreDataMember] public double BankHoliday => Summary.BankHoliday;

        [IgnoreDataMember] public double BankHolidayAsDays => Summary.BankHolidayAsDays;

        [IgnoreDataMember] public double PaidBankHoliday => Summary.PaidBankHoliday;

        [IgnoreDataMember] public string CountryName => Summary.CountryName;

        [IgnoreDataMember] public string RegionName => Summary.RegionName;

        [IgnoreDataMember] public double PreviousMonthOvertime => Summary.PreviousMonthOvertime;

        [IgnoreDataMember] public double SpecialLeave => Summary.SpecialLeave;

        [IgnoreDataMember] public double SpecialLeaveAsDays => Summary.SpecialLeaveAsDays;

        [IgnoreDataMember] public double ShortTimeWork => Summary.ShortTimeWork;

        [IgnoreDataMember] public double WorktimeOffset => Summary.WorktimeOffset;

        [IgnoreDataMember] public Guid SummaryId => Summary.SummaryId;

        [IgnoreDataMember] public Guid UserId => Summary.UserId;

        [IgnoreDataMember] public string LogonName => Summary.LogonName;

        [IgnoreDataMember] public string UserName => Summary.UserName;

        [IgnoreDataMember] public string PersonnelNumber => Summary.PersonnelNumber;

        [IgnoreDataMember] public double DefaultOvertimeStartsAt => Summary.DefaultOvertimeStartsAt;

        [IgnoreDataMember] public LeaveCarryForward DefaultLeaveCarryForward => Summary.DefaultLeaveCarryForward;

        [IgnoreDataMember] public LeaveExpiration DefaultLeaveExpiration => Summary.DefaultLeaveExpiration;

        [IgnoreDataMember] public UserRights Rights => Summary.Rights;

        [IgnoreDataMember] public OvertimeCutMode DefaultOvertimeCutMode => Summary.DefaultOvertimeCutMode;

        [IgnoreDataMember] public bool DefaultIsPaidOvertimeCalculated => Summary.DefaultIsPaidOvertimeCalculated;

        [IgnoreDataMember] public DateTime DefaultBeginOfWork => Summary.DefaultBeginOfWork;

        [IgnoreDataMember] public double PreviousOvertime => Summary.PreviousOvertime;

        [IgnoreDataMember] public double PreviousSickdays => Summary.PreviousSickdays;

        [IgnoreDataMember] public string SaveAsName => Summary.SaveAsName;

        [IgnoreDataMember] public double DefaultChargingJourneyTime => Summary.DefaultChargingJourneyTime;

        /// <summary>
        /// Goes through User, which is itself Summary.User. A read therefore makes two hops and
        /// throws if either Summary or its User is null.
        /// </summary>
        [IgnoreDataMember] public Guid DefaultRegionId => User.DefaultRegionId;

        [IgnoreDataMember] public string DefaultRegion => User.DefaultRegion;

        [IgnoreDataMember] public Guid DefaultCountryId => User.DefaultCountryId;

        [IgnoreDataMember] public string DefaultCountry => User.DefaultCountry;

        [IgnoreDataMember] public double DefaultAnnualLeaveAsDays => Summary.DefaultAnnualLeaveAsDays;

        [IgnoreDataMember] public double? DefaultAnnualLeave => Summary.DefaultAnnualLeave;

        [IgnoreDataMember] public LeaveCalculation DefaultLeaveCalculation => Summary.DefaultLeaveCalculation;

        [IgnoreDataMember] public double DefaultLeavePerDay => Summary.DefaultLeavePerDay;

        [IgnoreDataMember] public double DefaultMaximumOvertime => Summary.DefaultMaximumOvertime;

        [IgnoreDataMember] public LeaveSettting LeaveSettting => Summary.LeaveSettting;

        [IgnoreDataMember] public double DefaultRemainingLeaveAsDays => Summary.DefaultRemainingLeaveAsDays;

        [IgnoreDataMember] public double DefaultAdditionalLeaveAsDays => Summary.DefaultAdditionalLeaveAsDays;

        [IgnoreDataMember] public DateTime? LastSyncTime => Summary.LastSyncTime;

        [IgnoreDataMember] public UserAccountType UserAccountType => Summary.UserAccountType;

        [IgnoreDataMember] public string Email => Summary.Email;

        [IgnoreDataMember] public bool IsUserInCoverage => Summary.IsUserInCoverage;

        [IgnoreDataMember] public string TimeZone => Summary.TimeZone;

        [IgnoreDataMember] public string BirthName => Summary.BirthName;

        [IgnoreDataMember] public string PrivatePostalAddress => Summary.PrivatePostalAddress;

        [IgnoreDataMember] public DateTime? Birthday => Summary.Birthday;

        [IgnoreDataMember] public string Birthplace => Summary.Birthplace;

        [IgnoreDataMember] public string Nationality => Summary.Nationality;

        [IgnoreDataMember] public DateTime? DateOfJoining => Summary.DateOfJoining;

        [IgnoreDataMember] public string InsurancePolicyNumber => Summary.InsurancePolicyNumber;

        [IgnoreDataMember] public bool IsMainJob => Summary.IsMainJob;

        [IgnoreDataMember] public bool HasOtherJobs => Summary.HasOtherJobs;

        [IgnoreDataMember] public string JobDescription => Summary.JobDescription;

        [IgnoreDataMember] public string BankingInstitut => Summary.BankingInstitut;

        [IgnoreDataMember] public string InternationalBankAccountNumber => Summary.InternationalBankAccountNumber;

        [IgnoreDataMember] public string BankIdentifierCode => Summary.BankIdentifierCode;

        [IgnoreDataMember] public double HourlyWage => Summary.HourlyWage;

        [IgnoreDataMember] public double Salary => Summary.Salary;

        /// <summary>
        /// Exposes Summary.User as IReportUser. Every User-based property in this class reads
        /// through this member on each access, so replacing Summary changes all of them at once.
        /// </summary>
        [IgnoreDataMember] public IReportUser User => Summary.User;

        [IgnoreDataMember] public string DisplayName => Summary.DisplayName;

        [IgnoreDataMember] public DateTime ValidSince => Summary.ValidSince;

        [IgnoreDataMember] public double WorkdaysPerWeek => Summary.WorkdaysPerWeek;

        [IgnoreDataMember] public double HoursPerWeek => Summary.HoursPerWeek;

        [IgnoreDataMember] public bool SundayHasToWork => Summary.SundayHasToWork;

        [IgnoreDataMember] public double SundayEstimatedWorkTime => Summary.SundayEstimatedWorkTime;

        [IgnoreDataMember] public bool MondayHasToWork => Summary.MondayHasToWork;

        [IgnoreDataMember] public double MondayEstimatedWorkTime => Summary.MondayEstimatedWorkTime;

        [IgnoreDataMember] public bool TuesdayHasToWork => Summary.TuesdayHasToWork;

        [IgnoreDataMember] public double TuesdayEstimatedWorkTime => Summary.TuesdayEstimatedWorkTime;

        [IgnoreDataMember] public bool WednesdayHasToWork => Summary.WednesdayHasToWork;

        [IgnoreDataMember] public double WednesdayEstimatedWorkTime => Summary.WednesdayEstimatedWorkTime;

        [IgnoreDataMember] public bool ThursdayHasToWork => Summary.ThursdayHasToWork;

        [IgnoreDataMember] public double ThursdayEstimatedWorkTime => Summary.ThursdayEstimatedWorkTime;

        [IgnoreDataMember] public bool FridayHasToWork => Summary.FridayHasToWork;

        [IgnoreDataMember] public double FridayEstimatedWorkTime => Summary.FridayEstimatedWorkTime;

        [IgnoreDataMember] public bool SaturdayHasToWork => Summary.SaturdayHasToWork;

        [IgnoreDataMember] public double SaturdayEstimatedWorkTime => Summary.SaturdayEstimatedWorkTime;

        [IgnoreDataMember] public bool IsShortTimeWork => Summary.IsShortTimeWork;

        /// <summary>
        /// Goes through WorkModel, that is Summary.WorkModel, while the plain WorkdaysPerWeek above
        /// reads Summary directly. The two paths are separate, and nothing here ties the regular
        /// value to the plain one.
        /// </summary>
        [IgnoreDataMember] public double WorkdaysPerWeekRegular => WorkModel.WorkdaysPerWeekRegular;

        [IgnoreDataMember] public double HoursPerWeekRegular => WorkModel.HoursPerWeekRegular;

        /// <summary>
        /// Read from Workday, whereas IsShortTimeWork above is read from Summary; the two answer
        /// from different objects and can disagree.
        /// </summary>
        [IgnoreDataMember] public bool IsShortTimeWorkToday => Workday.IsShortTimeWorkToday;

        [IgnoreDataMember] public bool HasToWorkRegular => Workday.HasToWorkRegular;

        [IgnoreDataMember] public double WorkmodelDefinedWorkTimeRegular => Workday.WorkmodelDefinedWorkTimeRegular;

        [IgnoreDataMember] public double WorkmodelDefinedPaidTimeRegular => Workday.WorkmodelDefinedPaidTimeRegular;

        [IgnoreDataMember] public double WorkmodelDefinedBreakTimeRegular => Workday.WorkmodelDefinedBreakTimeRegular;

        [IgnoreDataMember] public DateTime BeginOfWorkRegular => Workday.BeginOfWorkRegular;

        [IgnoreDataMember] public DateTime EndOfWorkRegular => Workday.EndOfWorkRegular;

        [IgnoreDataMember] public bool IsBreakDefinedRegular => Workday.IsBreakDefinedRegular;

        [IgnoreDataMember] public double ForceBreakAboveRegular => Workday.ForceBreakAboveRegular;

        [IgnoreDataMember] public double EstimatedDurationRegular => Workday.EstimatedDurationRegular;

        [IgnoreDataMember] public double EstimatedWorkTimeRegular => Workday.EstimatedWorkTimeRegular;

        [IgnoreDataMember] public double EstimatedPaidTimeRegular => Workday.EstimatedPaidTimeRegular;

        [IgnoreDataMember] public double EstimatedBreakTimeRegular => Workday.EstimatedBreakTimeRegular;

        [IgnoreDataMember] public double FractionOfDayRegular => Workday.FractionOfDayRegular;

        [IgnoreDataMember] public double EstimatedFractionOfDayRegular => Workday.EstimatedFractionOfDayRegular;

        /// <summary>
        /// The yearly values from here take two hops, Summary and then Summary.YearlySummary, so a
        /// Summary without a YearlySummary makes every one of them throw on read.
        /// </summary>
        [IgnoreDataMember] public int Year => YearlySummary.Year;

        [IgnoreDataMember] public LeaveCarryForward LeaveCarryForward => YearlySummary.LeaveCarryForward;

        [IgnoreDataMember] public LeaveExpiration LeaveExpiration => YearlySummary.LeaveExpiration;

        [IgnoreDataMember] public DateTime StartOfYearlySummary => YearlySummary.StartOfYearlySummary;

        [IgnoreDataMember] public DateTime EndOfYearlySummary => YearlySummary.EndOfYearlySummary;

        [IgnoreDataMember] public DateTime LeaveExpirationDate => YearlySummary.LeaveExpirationDate;

        [IgnoreDataMember] public double AdditionalLeaveAsDays => YearlySummary.AdditionalLeaveAsDays;

        [IgnoreDataMember] public double? AdditionalLeave => YearlySummary.AdditionalLeave;

        [IgnoreDataMember] public double LeavePerDay => YearlySummary.LeavePerDay;

        [IgnoreDataMember] public LeaveCalculation LeaveCalculation => YearlySummary.LeaveCalculation;

        [IgnoreDataMember] public double? AnnualLeave => YearlySummary.AnnualLeave;

        [IgnoreDataMember] public double AnnualLeaveAsDays => YearlySummary.AnnualLeaveAsDays;

        [IgnoreDataMember] public double LeaveInYear => YearlySummary.LeaveInYear;

        [IgnoreDataMember] public double LeaveInYearUntilExpiration => YearlySummary.LeaveInYearUntilExpiration;

        [IgnoreDataMember] public double LeaveInYearNewPeriod => YearlySummary.LeaveInYearNewPeriod;

        [IgnoreDataMember] public double LeaveAsDaysInYear => YearlySummary.LeaveAsDaysInYear;

        [IgnoreDataMember] public double LeaveAsDaysInYearUntilExpiration => YearlySummary.LeaveAsDaysInYearUntilExpiration;

        [IgnoreDataMember] public double LeaveAsDaysInYearNewPeriod => YearlySummary.LeaveAsDaysInYearNewPeriod;

        [IgnoreDataMember] public double SickAsDaysInYear => YearlySummary.SickAsDaysInYear;

        [IgnoreDataMember] public double RemainingLeaveAsDaysUntilExpiration => YearlySummary.RemainingLeaveAsDaysUntilExpiration;

        [IgnoreDataMember] public double RemainingLeaveAsDaysNewPeriod => YearlySummary.RemainingLeaveAsDaysNewPeriod;

        [IgnoreDataMember] public double? RemainingLeaveNewPeriod => YearlySummary.RemainingLeaveNewPeriod;

        [IgnoreDataMember] public double SickCompleteAsDaysInYear => YearlySummary.SickCompleteAsDaysInYear;

        [IgnoreDataMember] public double SickNotPaidAsDaysInYear => YearlySummary.SickNotPaidAsDaysInYear;

        [IgnoreDataMember] public double? RemainingLeaveUntilExpiration => YearlySummary.RemainingLeaveUntilExpiration;

        /// <summary>
        /// Identifier taken from the yearly summary object; it is not serialized with the day and
        /// is only available while YearlySummary is attached.
        /// </summary>
        [IgnoreDataMember] public Guid YearlySummaryStaticsId => YearlySummary.YearlySummaryStaticsId;

        [IgnoreDataMember] public double ConvertedLeaveAsDays => YearlySummary.ConvertedLeaveAsDays;

        [IgnoreDataMember] public double? ConvertedLeave => YearlySummary.ConvertedLeave;

        [IgnoreDataMember] public double ConvertedReducedLeaveAsDaysUntilExpiration => YearlySummary.ConvertedReducedLeaveAsDaysUntilExpiration;

        [IgnoreDataMember] public double? ConvertedReducedLeaveUntilExpiration => YearlySummary.ConvertedReducedLeaveUntilExpiration;

        /// <summary>
        /// Back to reading Summary directly after the yearly block; these overtime values are per
        /// summary, not per day.
        /// </summary>
        [IgnoreDataMember] public double SurchargedOvertime => Summary.SurchargedOvertime;

        [IgnoreDataMember] public double SurchargedCompleteOvertime => Summary.SurchargedCompleteOvertime;

        /// <summary>
        /// The defaults from here are read through User rather than Summary, so they follow the
        /// user object even where Summary has a same-named value.
        /// </summary>
        [IgnoreDataMember] public LeaveCalculation DefaultPreviousLeaveCalculation => User.DefaultPreviousLeaveCalculation;

        [IgnoreDataMember] public double? DefaultPaidTime => User.DefaultPaidTime;

        [IgnoreDataMember] public WagePayment DefaultWagePayment => User.DefaultWagePayment;

        [IgnoreDataMember] public double DefaultLowerOvertimeLimit => User.DefaultLowerOvertimeLimit;

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnWorkingTimeModel => User.IsDefaultWagePaymentBasedOnWorkingTimeModel;

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours;

        /// <summary>
        /// Like the obsolete member above, any compiled reference warns, and the value still comes
        /// unchanged from User.
        /// </summary>
        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours => User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours;

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours => User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours;

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit;

        /// <summary>
        /// Same source as DefaultWorkContract above; the worker-kind flags that follow also read
        /// Summary, while their ByDefault counterparts read User.
        /// </summary>
        [IgnoreDataMember] public WorkContract WorkContract => Summary.WorkContract;

        [IgnoreDataMember] public bool IsWageworker => Summary.IsWageworker;

        [IgnoreDataMember] public bool IsEmployee => Summary.IsEmployee;

        [IgnoreDataMember] public bool IsFreelancer => Summary.IsFreelancer;

        [IgnoreDataMember] public bool IsEmployeeByDefault => User.IsEmployeeByDefault;

        [IgnoreDataMember] public bool IsFreelancerByDefault => User.IsFreelancerByDefault;

        [IgnoreDataMember] public bool IsWageworkerByDefault => User.IsWageworkerByDefault;

        [IgnoreDataMember] public bool IsShiftworkerByDefault => User.IsShiftworkerByDefault;

        [IgnoreDataMember] public double? DefaultAdditionalLeave => User.DefaultAdditionalLeave;

        [IgnoreDataMember] public double? DefaultRemainingLeave => User.DefaultRemainingLeave;

        [IgnoreDataMember] public double DefaultPreviousLeavePerDay => User.DefaultPreviousLeavePerDay;

        [IgnoreDataMember] public DateTime? DateOfLeaving => User.DateOfLeaving;

        [IgnoreDataMember] public string Team => User.Team;

        [IgnoreDataMember] public string Department => User.Department;

        [IgnoreDataMember] public string Branch => User.Branch;

        [IgnoreDataMember] public string UserCode => User.UserCode;

        [IgnoreDataMember] public Guid TeamId => User.TeamId;

        [IgnoreDataMember] public Guid DepartmentId => User.DepartmentId;

        [IgnoreDataMember] public Guid BranchId => User.BranchId;

        [IgnoreDataMember] public string FurtherUserInformation => User.FurtherUserInformation;

        /// <summary>
        /// Both values are nullable and read from Summary, so a summary that has not calculated
        /// them passes null straight through.
        /// </summary>
        [IgnoreDataMember] public double? WithinCalcPaidOvertime => Summary.WithinCalcPaidOvertime;

        [IgnoreDataMember] public double? EndCalcPaidOvertime => Summary.EndCalcPaidOvertime;

        [IgnoreDataMember] public bool HasInMonthOvertimeLimit => Summary.HasInMonthOvertimeLimit;

        /// <summary>
        /// Unlike the other forwarders, this one uses a null-conditional read, so a null Summary
        /// yields 0 instead of throwing; ConvertedLeaveMonthly on the next member yields null in
        /// the same case. A null Summary still breaks every other forwarder in the class.
        /// </summary>
        [IgnoreDataMember] public double ConvertedLeaveAsDaysMonthly => Summary?.ConvertedLeaveAsDaysMonthly ?? 0d;

        [IgnoreDataMember] public double? ConvertedLeaveMonthly => Summary?.ConvertedLeaveMonthly;

        /// <summary>
        /// Numeric shift boundaries read from User on each access; this class never compares or
        /// validates them against one another.
        /// </summary>
        [IgnoreDataMember] public double NightShiftStartTime => User.NightShiftStartTime;

        [IgnoreDataMember] public double NightShiftEndTime1 => User.NightShiftEndTime1;

        [IgnoreDataMember] public double NightShiftEndTime2 => User.NightShiftEndTime2;

        [IgnoreDataMember] public double SaturdaySplitTime => User.SaturdaySplitTime;

        /// <summary>
        /// Code strings forwarded from User; each is returned exactly as the user object holds it,
        /// null included, with no fallback value.
        /// </summary>
        [IgnoreDataMember] public string FixedSalaryTypeNo => User.FixedSalaryTypeNo;

        [IgnoreDataMember] public string TemporaryHourlyWageTypeNo => User.TemporaryHourlyWageTypeNo;

        [IgnoreDataMember] public string HourlyWageTypeNo => User.HourlyWageTypeNo;

        [IgnoreDataMember] public string SicknessTypeNo => User.SicknessTypeNo;

        [IgnoreDataMember] public string SicknessNotPaidTypeNo => User.SicknessNotPaidTypeNo;

        [IgnoreDataMember] public string LeaveTypeNo => User.LeaveTypeNo;

        [IgnoreDataMember] public string SpecialLeaveTypeNo => User.SpecialLeaveTypeNo;

        [IgnoreDataMember] public string PaidOvertimeTypeNo => User.PaidOvertimeTypeNo;

        [IgnoreDataMember] public string PaidOfficialBankHolidayTypeNo => User.PaidOfficialBankHolidayTypeNo;

        [IgnoreDataMember] public string OfficialBankHolidayTypeNo => User.OfficialBankHolidayTypeNo;

        [IgnoreDataMember] public string SaturdayWorkAmTypeNo => User.SaturdayWorkAmTypeNo;

        [IgnoreDataMember] public string SaturdayWorkPmTypeNo => User.SaturdayWorkPmTypeNo;

        [IgnoreDataMember] public string SundayWorkTypeNo => User.SundayWorkTypeNo;

        [IgnoreDataMember] public string NightShiftTypeNo => User.NightShiftTypeNo;

        [IgnoreDataMember] public string NightShiftCoreTypeNo => User.NightShiftCoreTypeNo;

        [IgnoreDataMember] public string OvertimeTypeNo => User.OvertimeTypeNo;

        [IgnoreDataMember] public string OnCallServiceTypeNo => User.OnCallServiceTypeNo;

        [IgnoreDataMember] public string ShortTimeWorkTypeNo => User.ShortTimeWorkTypeNo;

        [IgnoreDataMember] public string StatisticLeaveAsDaysTypeNo => User.StatisticLeaveAsDaysTypeNo;

        [IgnoreDataMember] public string StatisticSickAsDaysTypeNo => User.StatisticSickAsDaysTypeNo;

        [IgnoreDataMember] public string StatisticRemainingLeaveAsDaysTypeNo => User.StatisticRemainingLeaveAsDaysTypeNo;

        [IgnoreDataMember] public string StatisticWorkAccountTypeNo => User.StatisticWorkAccountTypeNo;

        [IgnoreDataMember] public string EveningShiftTypeNo => User.EveningShiftTypeNo;

        [IgnoreDataMember] public double EveningShiftStartTime => User.EveningShiftStartTime;

        [IgnoreDataMember] public double EveningShiftEndTime => User.EveningShiftEndTime;

        [IgnoreDataMember] public string MorningShiftTypeNo => User.MorningShiftTypeNo;

        [IgnoreDataMember] public double MorningShiftStartTime => User.MorningShiftStartTime;

        [IgnoreDataMember] public double MorningShiftEndTime => User.MorningShiftEndTime;

        /// <summary>
        /// Nullable dates from User, so a user without entries or a lock date yields null here
        /// rather than a default DateTime.
        /// </summary>
        [IgnoreDataMember] public DateTime? FirstEntry => User.FirstEntry;

        [IgnoreDataMember] public DateTime? LastEntry => User.LastEntry;

        [IgnoreDataMember] public DateTime? LockedUpTo => User.LockedUpTo;

        [IgnoreDataMember] public bool DefaultExceptionForMinusWorkingTimeAccount => User.DefaultExceptionForMinusWorkingTimeAccount;

        /// <summary>
        /// Explicit IReportDailySummary members: code holding the interface gets the same Summary
        /// and Workday instances as the public typed properties, exposed through the interface
        /// types.
        /// </summary>
        [IgnoreDataMember] IReportSummary IReportDailySummary.Summary => Summary;

        [IgnoreDataMember] IReportWorkday IReportDailySummary.Workday => Workday;

        /// <summary>
        /// Personal and contact details from here are read through User on every access and are
        /// never serialized with the day object.
        /// </summary>
        [IgnoreDataMember] public Gender UserGender => User.UserGender;

        [IgnoreDataMember] public string UserFirstName => User.UserFirstName;

        [IgnoreDataMember] public string UserPrefix => User.UserPrefix;

        [IgnoreDataMember] public string UserLastName => User.UserLastName;

        [IgnoreDataMember] public string UserSuffix => User.UserSuffix;

        [IgnoreDataMember] public string UserTitle => User.UserTitle;

        [IgnoreDataMember] public string UserPhoneNumber => User.UserPhoneNumber;

        [IgnoreDataMember] public string UserFaxNumber => User.UserFaxNumber;

        [IgnoreDataMember] public string UserMobileNumber => User.UserMobileNumber;

        [IgnoreDataMember] public string UserPostcode => User.UserPostcode;

        [IgnoreDataMember] public string UserCity => User.UserCity;

        [IgnoreDataMember] public string UserCountry => User.UserCountry;

        [IgnoreDataMember] public string UserStreet => User.UserStreet;

        [IgnoreDataMember] public string UserStreetNumber => User.UserStreetNumber;

        [IgnoreDataMember] public string UserAddressAddition => User.UserAddressAddition;

        [IgnoreDataMember] public string UserRoomNumber => User.UserRoomNumber;

        /// <summary>
        /// The health insurance members likewise come from User; the enum value is returned as
        /// stored there.
        /// </summary>
        [IgnoreDataMember] public HealthInsuranceType HealthInsuranceType => User.HealthInsuranceType;

        [IgnoreDataMember] public string HealthInsuranceId => User.HealthInsuranceId;

        [IgnoreDataMember] public string HealthInsuranceName => User.HealthInsuranceName;

        [IgnoreDataMember] public string HealthInsurancePolicyNumber => User.HealthInsurancePolicyNumber;

        [IgnoreDataMember] public string RegisteredInCountry => User.RegisteredInCountry;

        /// <summary>
        /// Last forwarder; like the rest, it throws if Summary or Summary.User is null at the time
        /// of the read.
        /// </summary>
        [IgnoreDataMember] public bool HasAttendanceTimesApproval => User.HasAttendanceTimesApproval;
    }
}
