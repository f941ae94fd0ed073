/*
 * Builds one flat reporting record for a single user's attendance on one day. It combines three
 * sources: the user, an optional time entry and an optional daily summary. It exposes their values
 * through the report interfaces it implements, so report code can read one object as a time entry,
 * a user, or a daily, monthly or yearly summary. Only a few properties carry data for the data
 * contract serializer; nearly every other member is computed on each read by delegating to
 * TimeEntry, DailySummary or User. The daily summary also leads on to Workday, Summary,
 * YearlySummary and WorkModel. When a source is missing, the member returns a fallback such as -1,
 * false, Guid.Empty, DateTime.MinValue, null or a chosen enum member, but the user members need
 * User to be set. Several names give different values depending on whether they are read through
 * the class or through one of its interfaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// DataContract with IsReference set to true makes the data contract serializer write a shared
    /// object once and link repeats by id. A user or daily summary referenced by many records
    /// therefore comes back as one shared instance, and reference cycles do not recurse. The
    /// contract is opt-in, so only DataMember properties are written (here and in ReportEntityDto).
    /// Computed members rebuild themselves from those on read, but settable IgnoreDataMember
    /// properties come back with their default values.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportAttendanceDto : ReportEntityDto, IReportAttendance, IReportTimeEntry, IReportSummary, IReportYearlySummary, IReportDailySummary, IReportUser
    {
        /// <summary>
        /// This is the optional source for the whole time entry region below. When it is null,
        /// every member that delegates to it returns its fallback instead of throwing. Usage then
        /// derives its value from AttendanceState, and IsDurationEntry can only be true while this
        /// is null.
        /// </summary>
        [DataMember]
        public ReportActiveTimeEntryDto TimeEntry { get; set; }
        /// <summary>
        /// This is the root for Summary, Workday, YearlySummary and WorkModel, and for every daily
        /// summary member. When it is null, all of those chains fall back together. The class-typed
        /// LogonTime and LogoffTime become null as well, which forces IsDurationEntry to false.
        /// </summary>
        [DataMember]
        public ReportDailySummaryDto DailySummary { get; set; }

        /// <summary>
        /// The public WorkModel property has the concrete type ReportWorkModelDto, but
        /// IReportSummary asks for IReportWorkModel. An interface member must match its declared
        /// return type exactly, so this explicit member forwards the concrete value under the
        /// interface type. The explicit members that follow use the same pattern for user, task,
        /// workday and customer.
        /// </summary>
        [IgnoreDataMember]
        IReportWorkModel IReportSummary.WorkModel => WorkModel;

        /// <summary>
        /// ProjectUser and Task both come from TimeEntry. A caller holding the record as
        /// IReportTimeEntry therefore gets null for them when no time entry is attached.
        /// </summary>
        [IgnoreDataMember]
        IReportProjectUser IReportTimeEntry.ProjectUser => ProjectUser;

        [IgnoreDataMember]
        IReportUser IReportTimeEntry.User => User;

        [IgnoreDataMember]
        IReportTask IReportTimeEntry.Task => Task;

        /// <summary>
        /// Workday resolves to DailySummary?.Workday, so the workday seen through the time entry
        /// interface belongs to the daily summary, not to TimeEntry. A record with a time entry but
        /// no daily summary shows a null workday here.
        /// </summary>
        [IgnoreDataMember]
        IReportWorkday IReportTimeEntry.Workday => Workday;

        /// <summary>
        /// The public Customer property already has the interface type and comes from TimeEntry.
        /// This forwarder returns the same reference, which is null without a time entry.
        /// </summary>
        [IgnoreDataMember]
        IReportCustomer IReportTimeEntry.Customer => Customer;

        /// <summary>
        /// This returns the record's own User, not a user held by the daily or yearly summary.
        /// IReportYearlySummary.User further down does the same, so all three interfaces see one
        /// user object.
        /// </summary>
        [IgnoreDataMember]
        IReportUser IReportSummary.User => User;
    
        /// <summary>
        /// LogoffTime here is the class-typed property read from DailySummary, not
        /// IReportTimeEntry.LogoffTime. If DailySummary.LogoffTime equals DateTime.MinValue and
        /// TimeEntry is null, the result is true. The same values with a time entry attached give
        /// false. With no daily summary, LogoffTime is null, HasValue is false and the result is
        /// false.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDurationEntry => LogoffTime.HasValue && LogoffTime.Value == DateTime.MinValue && TimeEntry == null;
        /// <summary>
        /// This copies the attached time entry's own flag, so a record without a time entry never
        /// reports an active entry.
        /// </summary>
        [IgnoreDataMember]
        public bool IsActiveTimeEntry => TimeEntry?.IsActiveTimeEntry ?? false;

        /// <summary>
        /// Each member in the IReportUser region dereferences this without a null check. Reading
        /// any of them while User is null throws a NullReferenceException, so report code needs
        /// User set before it touches the record.
        /// </summary>
        [DataMember]
        public ReportUserDto User { get; set; }

        /// <summary>
        /// Date is serialized, while BookingDate is settable but ignored by the contract. After a
        /// round trip BookingDate reads default(DateTime), which is DateTime.MinValue, until code
        /// assigns it again.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }
        [IgnoreDataMember]
        public DateTime BookingDate { get; set; }

        /// <summary>
        /// Besides being serialized, this is the fallback input for Usage and DailyUsage when their
        /// sources are missing. Logon maps to Duration, OffSite maps to Incomplete, and every other
        /// state maps to Undefined.
        /// </summary>
        [DataMember]
        public AttendanceState AttendanceState { get; set; }

        /// <summary>
        /// LastLogOn and LastLogOff are stored values of their own. The class-typed LogonTime and
        /// LogoffTime come from DailySummary instead, and nothing in this class keeps the two pairs
        /// in step.
        /// </summary>
        [DataMember]
        public DateTime? LastLogOn { get; set; }
        [DataMember]
        public DateTime? LastLogOff { get; set; }

        [DataMember]
        public string SpecialInformation { get; set; }

        /// <summary>
        /// Both of these are settable and excluded from the data contract, so they hold only what
        /// the building code assigned in the current process. They are null after deserialization,
        /// and no computed member in this class derives from them.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LogonOfNextEntry { get; set; }
        [IgnoreDataMember]
        public DateTime? LogoffOfCurrentEntry { get; set; }

        #region IReportUser

        /// <summary>
        /// From here to UserMobileNumber, each member passes a value straight through from User
        /// with no fallback. This differs from the time entry and summary regions below. The values
        /// always mirror the current User instance, so replacing User changes all of them at once.
        /// </summary>
        [IgnoreDataMember]
        public double NightShiftStartTime => User.NightShiftStartTime;
        [IgnoreDataMember]
        public double NightShiftEndTime1 => User.NightShiftEndTime1;
        [IgnoreDataMember]
        public double NightShiftEndTime2 => User.NightShiftEndTime2;
        [IgnoreDataMember]
        public double SaturdaySplitTime => User.SaturdaySplitTime;
        /// <summary>
        /// The wage type number strings are returned exactly as User holds them. A null or empty
        /// value on the user appears unchanged here.
        /// </summary>
        [IgnoreDataMember]
        public string FixedSalaryTypeNo => User.FixedSalaryTypeNo;
        [IgnoreDataMember]
        public string TemporaryHourlyWageTypeNo => User.TemporaryHourlyWageTypeNo;
        [IgnoreDataMember]
        public string HourlyWageTypeNo => User.HourlyWageTypeNo;
        [IgnoreDataMember]
        public string SicknessTypeNo => User.SicknessTypeNo;
        [IgnoreDataMember]
        public string SicknessNotPaidTypeNo => User.SicknessNotPaidTypeNo;
        [IgnoreDataMember]
        public string LeaveTypeNo => User.LeaveTypeNo;
        [IgnoreDataMember]
        public string SpecialLeaveTypeNo => User.SpecialLeaveTypeNo;
        [IgnoreDataMember]
        public string PaidOvertimeTypeNo => User.PaidOvertimeTypeNo;
        [IgnoreDataMember]
        public string PaidOfficialBankHolidayTypeNo => User.PaidOfficialBankHolidayTypeNo;
        [IgnoreDataMember]
        public string OfficialBankHolidayTypeNo => User.OfficialBankHolidayTypeNo;
        [IgnoreDataMember]
        public string SaturdayWorkAmTypeNo => User.SaturdayWorkAmTypeNo;
        [IgnoreDataMember]
        public string SaturdayWorkPmTypeNo => User.SaturdayWorkPmTypeNo;
        [IgnoreDataMember]
        public string SundayWorkTypeNo => User.SundayWorkTypeNo;
        [IgnoreDataMember]
        public string NightShiftTypeNo => User.NightShiftTypeNo;
        [IgnoreDataMember]
        public string NightShiftCoreTypeNo => User.NightShiftCoreTypeNo;
        [IgnoreDataMember]
        public string OvertimeTypeNo => User.OvertimeTypeNo;
        [IgnoreDataMember]
        public string OnCallServiceTypeNo => User.OnCallServiceTypeNo;
        [IgnoreDataMember]
        public string ShortTimeWorkTypeNo => User.ShortTimeWorkTypeNo;
        [IgnoreDataMember]
        public string StatisticLeaveAsDaysTypeNo => User.StatisticLeaveAsDaysTypeNo;
        [IgnoreDataMember]
        public string StatisticSickAsDaysTypeNo => User.StatisticSickAsDaysTypeNo;
        [IgnoreDataMember]
        public string StatisticRemainingLeaveAsDaysTypeNo => User.StatisticRemainingLeaveAsDaysTypeNo;
        [IgnoreDataMember]
        public string StatisticWorkAccountTypeNo => User.StatisticWorkAccountTypeNo;
        [IgnoreDataMember]
        public string EveningShiftTypeNo => User.EveningShiftTypeNo;
        [IgnoreDataMember]
        public double EveningShiftStartTime => User.EveningShiftStartTime;

        [IgnoreDataMember]
        public double EveningShiftEndTime => User.EveningShiftEndTime;
        [IgnoreDataMember]
        public string MorningShiftTypeNo => User.MorningShiftTypeNo;

        [IgnoreDataMember]
        public double MorningShiftStartTime => User.MorningShiftStartTime;

        [IgnoreDataMember]
        public double MorningShiftEndTime => User.MorningShiftEndTime;

        /// <summary>
        /// UserId has no Guid.Empty fallback, unlike ProjectId or TaskId. Without a user it throws
        /// instead of returning a marker value.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserId => User.UserId;

        /// <summary>
        /// The public IsUserInCoverage and the explicit IReportUser.IsUserInCoverage further down
        /// both read User.IsUserInCoverage. The value is therefore the same whichever type the
        /// caller uses.
        /// </summary>
        [IgnoreDataMember]
        public bool IsUserInCoverage => User.IsUserInCoverage;

        [IgnoreDataMember]
        public string LogonName => User.LogonName;

        [IgnoreDataMember]
        public string UserName => User.UserName;

        [IgnoreDataMember]
        public string PersonnelNumber => User.PersonnelNumber;

        [IgnoreDataMember]
        public double DefaultOvertimeStartsAt => User.DefaultOvertimeStartsAt;

        [IgnoreDataMember]
        public bool DefaultExceptionForMinusWorkingTimeAccount => User.DefaultExceptionForMinusWorkingTimeAccount;

        /// <summary>
        /// These are the user's default leave rules. The yearly values LeaveCarryForward and
        /// LeaveExpiration come from YearlySummary instead and fall back to Never when no yearly
        /// summary exists.
        /// </summary>
        [IgnoreDataMember]
        public LeaveCarryForward DefaultLeaveCarryForward => User.DefaultLeaveCarryForward;

        [IgnoreDataMember]
        public LeaveExpiration DefaultLeaveExpiration => User.DefaultLeaveExpiration;

        [IgnoreDataMember]
        public UserRights Rights => User.Rights;

        /// <summary>
        /// This is the user's default cut mode. OvertimeCutMode further down reads the daily
        /// summary and falls back to None, so the two can differ on the same record.
        /// </summary>
        [IgnoreDataMember]
        public OvertimeCutMode DefaultOvertimeCutMode => User.DefaultOvertimeCutMode;

        [IgnoreDataMember]
        public bool DefaultIsPaidOvertimeCalculated => User.DefaultIsPaidOvertimeCalculated;

        [IgnoreDataMember]
        public DateTime DefaultBeginOfWork => User.DefaultBeginOfWork;

        [IgnoreDataMember]
        public double PreviousOvertime => User.PreviousOvertime;
        [IgnoreDataMember]
        public double PreviousSickdays => User.PreviousSickdays;
        [IgnoreDataMember]
        public string SaveAsName => User.SaveAsName;

        [IgnoreDataMember]
        public double DefaultChargingJourneyTime => User.DefaultChargingJourneyTime;

        [IgnoreDataMember]
        public Guid DefaultRegionId => User.DefaultRegionId;

        [IgnoreDataMember]
        public string DefaultRegion => User.DefaultRegion;

        [IgnoreDataMember]
        public Guid DefaultCountryId => User.DefaultCountryId;

        [IgnoreDataMember]
        public string DefaultCountry => User.DefaultCountry;

        [IgnoreDataMember]
        public double DefaultAnnualLeaveAsDays => User.DefaultAnnualLeaveAsDays;

        /// <summary>
        /// The nullable default leave values pass the user's null through unchanged. The yearly
        /// AnnualLeave also yields null, but there null can mean that no yearly summary is present.
        /// </summary>
        [IgnoreDataMember]
        public double? DefaultAnnualLeave => User.DefaultAnnualLeave;

        [IgnoreDataMember]
        public LeaveCalculation DefaultLeaveCalculation => User.DefaultLeaveCalculation;

        [IgnoreDataMember]
        public LeaveCalculation DefaultPreviousLeaveCalculation => User.DefaultPreviousLeaveCalculation;

        [IgnoreDataMember]
        public double DefaultLeavePerDay => User.DefaultLeavePerDay;

        [IgnoreDataMember]
        public double? DefaultPaidTime => User.DefaultPaidTime;

        [IgnoreDataMember]
        public WagePayment DefaultWagePayment => User.DefaultWagePayment;

        [IgnoreDataMember]
        public double DefaultLowerOvertimeLimit => User.DefaultLowerOvertimeLimit;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnWorkingTimeModel => User.IsDefaultWagePaymentBasedOnWorkingTimeModel;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours;

        /// <summary>
        /// Referencing this member by name through the class type raises an obsolete warning at
        /// compile time. Reads still forward to User. The same applies to
        /// IsWagePaymentBasedOnMaxQuotaOfHours in the summary region.
        /// </summary>
        [Obsolete("Only used for backwards compatibility")]
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours => User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours;
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours => User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours;
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit;

        [IgnoreDataMember]
        public double DefaultMaximumOvertime => User.DefaultMaximumOvertime;

        [IgnoreDataMember]
        public LeaveSettting LeaveSettting => User.LeaveSettting;

        [IgnoreDataMember]
        public double DefaultRemainingLeaveAsDays => User.DefaultRemainingLeaveAsDays;

        [IgnoreDataMember]
        public double DefaultAdditionalLeaveAsDays => User.DefaultAdditionalLeaveAsDays;

        [IgnoreDataMember]
        public DateTime? LastSyncTime => User.LastSyncTime;

        [IgnoreDataMember]
        public UserAccountType UserAccountType => User.UserAccountType;

        [IgnoreDataMember]
        public string Email => User.Email;

        [IgnoreDataMember]
        bool IReportUser.IsUserInCoverage => User.IsUserInCoverage;

        [IgnoreDataMember]
        public string TimeZone => User.TimeZone;

        [IgnoreDataMember]
        public string BirthName => User.BirthName;

        [IgnoreDataMember]
        public string PrivatePostalAddress => User.PrivatePostalAddress;

        [IgnoreDataMember]
        public DateTime? Birthday => User.Birthday;

        [IgnoreDataMember]
        public string Birthplace => User.Birthplace;

        [IgnoreDataMember]
        public string Nationality => User.Nationality;

        [IgnoreDataMember]
        public DateTime? DateOfJoining => User.DateOfJoining;

        [IgnoreDataMember]
        public string InsurancePolicyNumber => User.InsurancePolicyNumber;

        [IgnoreDataMember]
        public bool IsMainJob => User.IsMainJob;

        [IgnoreDataMember]
        public bool HasOtherJobs => User.HasOtherJobs;

        [IgnoreDataMember]
        public string JobDescription => User.JobDescription;

        [IgnoreDataMember]
        public string BankingInstitut => User.BankingInstitut;

        [IgnoreDataMember]
        public string InternationalBankAccountNumber => User.InternationalBankAccountNumber;

        [IgnoreDataMember]
        public string BankIdentifierCode => User.BankIdentifierCode;

        [IgnoreDataMember]
        public double HourlyWage => User.HourlyWage;

        [IgnoreDataMember]
        public double Salary => User.Salary;

        /// <summary>
        /// DefaultWorkContract and the IsXxxByDefault flags below describe the user's defaults.
        /// WorkContract, IsEmployee, IsFreelancer, IsWageworker and IsShiftworker come from
        /// DailySummary and fall back to Undefined or false.
        /// </summary>
        [IgnoreDataMember]
        public WorkContract DefaultWorkContract => User.DefaultWorkContract;

        [IgnoreDataMember]
        public bool IsEmployeeByDefault => User.IsEmployeeByDefault;

        [IgnoreDataMember]
        public bool IsFreelancerByDefault => User.IsFreelancerByDefault;

        [IgnoreDataMember]
        public bool IsWageworkerByDefault => User.IsWageworkerByDefault;

        [IgnoreDataMember]
        public bool IsShiftworkerByDefault => User.IsShiftworkerByDefault;

        [IgnoreDataMember]
        public double? DefaultAdditionalLeave => User.DefaultAdditionalLeave;

        [IgnoreDataMember]
        public double? DefaultRemainingLeave => User.DefaultRemainingLeave;

        [IgnoreDataMember]
        public double DefaultPreviousLeavePerDay => User.DefaultPreviousLeavePerDay;

        [IgnoreDataMember]
        public DateTime? DateOfLeaving => User.DateOfLeaving;

        [IgnoreDataMember]
        public string Team => User.Team;

        [IgnoreDataMember]
        public string Department => User.Department;

        [IgnoreDataMember]
        public string Branch => User.Branch;

        [IgnoreDataMember]
        public string UserCode => User.UserCode;

        [IgnoreDataMember]
        public Guid TeamId => User.TeamId;

        [IgnoreDataMember]
        public Guid DepartmentId => User.DepartmentId;

        [IgnoreDataMember]
        public Guid BranchId => User.BranchId;

        [IgnoreDataMember]
        public string FurtherUserInformation => User.FurtherUserInformation;

        /// <summary>
        /// These nullable dates are passed through from User without change, so null here is the
        /// user's own value, not a missing-source marker.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? FirstEntry => User.FirstEntry;

        [IgnoreDataMember]
        public DateTime? LastEntry => User.LastEntry;

        [IgnoreDataMember]
        public DateTime? LockedUpTo => User.LockedUpTo;

        [IgnoreDataMember]
        public Gender UserGender => User.UserGender;

        [IgnoreDataMember]
        public string UserFirstName => User.UserFirstName;

        [IgnoreDataMember]
        public string UserPrefix => User.UserPrefix;

        [IgnoreDataMember]
        public string UserLastName => User.UserLastName;

        [IgnoreDataMember]
        public string UserSuffix => User.UserSuffix;

        [IgnoreDataMember]
        public string UserTitle => User.UserTitle;

        [IgnoreDataMember]
        public string UserPostcode => User.UserPostcode;

        [IgnoreDataMember]
        public string UserCity => User.UserCity;

        [IgnoreDataMember]
        public string UserCountry => User.UserCountry;

        [IgnoreDataMember]
        public string UserStreet => User.UserStreet;

        [IgnoreDataMember]
        public string UserStreetNumber => User.UserStreetNumber;

        [IgnoreDataMember]
        public string UserAddressAddition => User.UserAddressAddition;

        [IgnoreDataMember]
        public string UserRoomNumber => User.UserRoomNumber;

        [IgnoreDataMember]
        public HealthInsuranceType HealthInsuranceType => User.HealthInsuranceType;

        [IgnoreDataMember]
        public string HealthInsuranceId => User.HealthInsuranceId;

        [IgnoreDataMember]
        public string HealthInsuranceName => User.HealthInsuranceName;

        [IgnoreDataMember]
        public string HealthInsurancePolicyNumber => User.HealthInsurancePolicyNumber;

        [IgnoreDataMember]
        public string RegisteredInCountry => User.RegisteredInCountry;

        [IgnoreDataMember]
        public bool HasAttendanceTimesApproval => User.HasAttendanceTimesApproval;

        [IgnoreDataMember]
        public string UserPhoneNumber => User.UserPhoneNumber;

        [IgnoreDataMember]
        public string UserFaxNumber => User.UserFaxNumber;

        [IgnoreDataMember]
        public string UserMobileNumber => User.UserMobileNumber;


        #endregion

        #region TimeeEntry

        /// <summary>
        /// From here on, each member reads TimeEntry through the null-conditional operator, so a
        /// record without a time entry returns a fallback instead of throwing. Ids fall back to
        /// Guid.Empty, flags to false, most numbers to -1, and strings and most nullable values to
        /// null. Because these fallbacks take the place of real values, code that must know whether
        /// a time entry exists should test TimeEntry itself.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserProjectId => TimeEntry?.UserProjectId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid ProjectUserId => TimeEntry?.ProjectUserId ?? Guid.Empty;

        /// <summary>
        /// Nullable members such as these use null as the missing marker rather than -1. A null
        /// stored on the time entry passes through unchanged, so both cases look alike.
        /// </summary>
        [IgnoreDataMember]
        public bool? IsAllowedToUseProject => TimeEntry?.IsAllowedToUseProject;

        [IgnoreDataMember]
        public double? UserPricePerHour => TimeEntry?.UserPricePerHour;

        [IgnoreDataMember]
        public double? UserMaxWorkingTime => TimeEntry?.UserMaxWorkingTime;

        [IgnoreDataMember]
        public Guid? UserCustomerId => TimeEntry?.UserCustomerId;

        [IgnoreDataMember]
        public double? UserChargingJourneyTime => TimeEntry?.UserChargingJourneyTime;

        [IgnoreDataMember]
        public Guid CustomerId => TimeEntry?.CustomerId ?? Guid.Empty;

        [IgnoreDataMember]
        public string CustomerName => TimeEntry?.CustomerName;

        [IgnoreDataMember]
        public string CustomerRefNr => TimeEntry?.CustomerRefNr;

        [IgnoreDataMember]
        public string Website => TimeEntry?.Website;

        [IgnoreDataMember]
        public string ContactPerson => TimeEntry?.ContactPerson;

        [IgnoreDataMember]
        public string ContactPersonJobPosition => TimeEntry?.ContactPersonJobPosition;

        [IgnoreDataMember]
        public string EMailAddress => TimeEntry?.EMailAddress;

        [IgnoreDataMember]
        public string PostalAddress => TimeEntry?.PostalAddress;

        [IgnoreDataMember]
        public string PhoneNumber => TimeEntry?.PhoneNumber;

        [IgnoreDataMember]
        public string FaxNumber => TimeEntry?.FaxNumber;

        [IgnoreDataMember]
        public string MobileNumber => TimeEntry?.MobileNumber;

        [IgnoreDataMember]
        public string Notes => TimeEntry?.Notes;

        [IgnoreDataMember]
        public string VatRegNo => TimeEntry?.VatRegNo;

        [IgnoreDataMember]
        public bool IsCustomerDeleted => TimeEntry?.IsCustomerDeleted ?? false;

        [IgnoreDataMember]
        public string CustomerCode => TimeEntry?.CustomerCode;

        /// <summary>
        /// Project, ProjectUser and Task return the concrete DTOs held by the time entry. Project
        /// also backs IsProjectInCoverage, DefaultTask and the project flags further down. The
        /// explicit IReportTimeEntry.Project that follows returns the same reference under the
        /// interface type.
        /// </summary>
        [IgnoreDataMember]
        public ReportProjectDto Project => TimeEntry?.Project;
        [IgnoreDataMember]
        IReportProject IReportTimeEntry.Project => Project;

        [IgnoreDataMember]
        public ReportProjectUserDto ProjectUser => TimeEntry?.ProjectUser;

        [IgnoreDataMember]
        public ReportTaskDto Task => TimeEntry?.Task;

        [IgnoreDataMember]
        public IReportCustomer Customer => TimeEntry?.Customer;

        /// <summary>
        /// Read through IReportTimeEntry, LogonTime comes from the time entry and falls back to
        /// DateTime.MinValue. Read through the class type, LogonTime resolves to the nullable
        /// DailySummary value further down. For example, with no time entry and a daily summary
        /// logon of 08:00, the interface gives DateTime.MinValue while the class gives 08:00.
        /// </summary>
        [IgnoreDataMember]
        DateTime IReportTimeEntry.LogonTime => TimeEntry?.LogonTime ?? DateTime.MinValue;

        /// <summary>
        /// The declared type is nullable, but the ?? turns both a missing time entry and a null
        /// logoff on the entry into DateTime.MinValue, so this view never yields null. The
        /// class-typed LogoffTime comes from DailySummary, can be null, and is the one
        /// IsDurationEntry reads.
        /// </summary>
        [IgnoreDataMember]
        DateTime? IReportTimeEntry.LogoffTime => TimeEntry?.LogoffTime ?? DateTime.MinValue;

        [IgnoreDataMember]
        public bool IsPaid => TimeEntry?.IsPaid ?? false;

        [IgnoreDataMember]
        public bool IsNotInvoiced => TimeEntry?.IsNotInvoiced ?? false;

        [IgnoreDataMember]
        public double BreakTime100 => TimeEntry?.BreakTime100 ?? -1;

        [IgnoreDataMember]
        public string Description => TimeEntry?.Description;

        [IgnoreDataMember]
        public Guid TimeEntryId => TimeEntry?.TimeEntryId ?? Guid.Empty;

        /// <summary>
        /// This reads the time entry's CurrentWorktime100, not a member of the same name. Its value
        /// therefore follows whatever that property computes on the entry.
        /// </summary>
        [IgnoreDataMember]
        public double Worktime100 => TimeEntry?.CurrentWorktime100 ?? -1;

        /// <summary>
        /// This returns the constant -1 whatever TimeEntry and DailySummary hold. A day-based work
        /// time from the daily summary is available as DailyWorktimeAsDays.
        /// </summary>
        [IgnoreDataMember]
        public double WorktimeAsDays => -1;

        [IgnoreDataMember]
        public bool IsImportant => TimeEntry?.IsImportant ?? false;

        [IgnoreDataMember]
        public bool IsOnSite => TimeEntry?.IsOnSite ?? false;

        [IgnoreDataMember]
        public bool IsWorkTime => TimeEntry?.IsWorkTime ?? false;

        [IgnoreDataMember]
        public bool IsTakeOvertime => TimeEntry?.IsTakeOvertime ?? false;

        [IgnoreDataMember]
        public bool IsCutTime => TimeEntry?.IsCutTime ?? false;

        [IgnoreDataMember]
        public bool IsSpecialLeave => TimeEntry?.IsSpecialLeave ?? false;

        [IgnoreDataMember]
        public bool IsAbsence => TimeEntry?.IsAbsence ?? false;

        [IgnoreDataMember]
        public bool IsPublicHoliday => TimeEntry?.IsPublicHoliday ?? false;

        [IgnoreDataMember]
        public bool IsSickness => TimeEntry?.IsSickness ?? false;

        [IgnoreDataMember]
        public bool IsSicknessNotPaid => TimeEntry?.IsSicknessNotPaid ?? false;

        [IgnoreDataMember]
        public bool IsLeave => TimeEntry?.IsLeave ?? false;

        [IgnoreDataMember]
        public bool IsDrivingTime => TimeEntry?.IsDrivingTime ?? false;

        [IgnoreDataMember]
        public bool IsDataPreview => TimeEntry?.IsDataPreview ?? false;

        [IgnoreDataMember]
        public bool IsOnCallService => TimeEntry?.IsOnCallService ?? false;

        [IgnoreDataMember]
        public bool IsRemoteWork => TimeEntry?.IsRemoteWork ?? false;

        /// <summary>
        /// Through IReportTimeEntry, LeaveAsDays comes from the time entry. The public LeaveAsDays
        /// in the summary region comes from DailySummary instead. With an entry value of 1 and a
        /// summary value of 3, the interface read gives 1 and the class read gives 3. SickAsDays
        /// and SickNotPaidAsDays below split between the two sources in the same way.
        /// </summary>
        [IgnoreDataMember]
        double IReportTimeEntry.LeaveAsDays => TimeEntry?.LeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double Leave100 => TimeEntry?.Leave100 ?? -1;

        [IgnoreDataMember]
        double IReportTimeEntry.SickAsDays => TimeEntry?.SickAsDays ?? -1;

        [IgnoreDataMember]
        public double Sick100 => TimeEntry?.Sick100 ?? -1;

        [IgnoreDataMember]
        double IReportTimeEntry.SickNotPaidAsDays => TimeEntry?.SickNotPaidAsDays ?? -1;

        [IgnoreDataMember]
        public double SickNotPaid100 => TimeEntry?.SickNotPaid100 ?? -1;

        [IgnoreDataMember]
        public double DrivingTimeAsDays => TimeEntry?.DrivingTimeAsDays ?? -1;

        [IgnoreDataMember]
        public double DrivingTime100 => TimeEntry?.DrivingTime100 ?? -1;

        [IgnoreDataMember]
        public double TakenOvertimeAsDays => TimeEntry?.TakenOvertimeAsDays ?? -1;

        [IgnoreDataMember]
        public double TakenOvertime100 => TimeEntry?.TakenOvertime100 ?? -1;

        [IgnoreDataMember]
        public double OnCallServiceAsDays => TimeEntry?.OnCallServiceAsDays ?? -1;

        [IgnoreDataMember]
        public double OnCallService100 => TimeEntry?.OnCallService100 ?? -1;

        /// <summary>
        /// RemoteWork forwards to RemoteWork100, so the two always hold the same number and both
        /// read -1 without a time entry.
        /// </summary>
        [IgnoreDataMember]
        public double RemoteWork => RemoteWork100;

        [IgnoreDataMember]
        public double RemoteWorkAsDays => TimeEntry?.RemoteWorkAsDays ?? -1;

        /// <summary>
        /// The surcharge and previous-period members here read Summary, which is
        /// DailySummary?.Summary, not TimeEntry. They give -1 when either the daily summary or its
        /// Summary is missing, even if a time entry is attached.
        /// </summary>
        [IgnoreDataMember]
        public double EveningSurchargeTime =>
            Summary?.EveningSurchargeTime ?? -1;

        [IgnoreDataMember]
        public double MorningSurchargeTime =>
            Summary?.MorningSurchargeTime ?? -1;

        /// <summary>
        /// The declared type is nullable, but ?? -1 turns both a missing Summary and a stored null
        /// into -1, so this never yields null. DailyRemainingLeave further down behaves the same
        /// way for the daily summary.
        /// </summary>
        [IgnoreDataMember]
        public double? PreviousRemainingLeave =>
            Summary?.PreviousRemainingLeave ?? -1;

        [IgnoreDataMember]
        public double PreviousRemainingLeaveAsDays =>
            Summary?.PreviousRemainingLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double PreviousAggregatedSick =>
            Summary?.PreviousAggregatedSick ?? -1;

        [IgnoreDataMember]
        public double PreviousAggregatedSickAsDays =>
            Summary?.PreviousAggregatedSickAsDays ?? -1;

        [IgnoreDataMember]
        public double PreviousAggregatedSickNotPaid =>
            Summary?.PreviousAggregatedSickNotPaid ?? -1;

        [IgnoreDataMember]
        public double PreviousAggregatedSickNotPaidAsDays =>
            Summary?.PreviousAggregatedSickNotPaidAsDays ?? -1;

        [IgnoreDataMember]
        public double RemoteWork100 => TimeEntry?.RemoteWork100 ?? -1;

        /// <summary>
        /// Days is an int, so its fallback of -1 is an int as well. It can be told apart from a
        /// real count only if counts are never negative on the entry.
        /// </summary>
        [IgnoreDataMember]
        public int Days => TimeEntry?.Days ?? -1;

        [IgnoreDataMember]
        public bool IsVirtual => TimeEntry?.IsVirtual ?? false;

        [IgnoreDataMember]
        public double Duration100 => TimeEntry?.Duration100 ?? -1;

        [IgnoreDataMember]
        public double DurationAsDay => TimeEntry?.DurationAsDay ?? -1;

        [IgnoreDataMember]
        public double PricePerHour => TimeEntry?.PricePerHour ?? -1;

        [IgnoreDataMember]
        public double CalculatedPricePerHour => TimeEntry?.CalculatedPricePerHour ?? -1;

        /// <summary>
        /// These are nullable but end in ?? -1, so a null on the time entry also becomes -1. The
        /// user-level UserChargingJourneyTime and UserMaxWorkingTime above keep null instead.
        /// </summary>
        [IgnoreDataMember]
        public double? ChargingJourneyTime => TimeEntry?.ChargingJourneyTime ?? -1;

        [IgnoreDataMember]
        public double? MaxWorkingTime => TimeEntry?.MaxWorkingTime ?? -1;

        [IgnoreDataMember]
        public double PaidWorkTime100 => TimeEntry?.PaidWorkTime100 ?? -1;

        /// <summary>
        /// Amounts fall back to -1, so summing across records that include ones without a time
        /// entry lowers the total. For example, amounts of 100 and a missing entry add up to 99.
        /// Filter on TimeEntry before aggregating.
        /// </summary>
        [IgnoreDataMember]
        public double NetAmount => TimeEntry?.NetAmount ?? -1;

        [IgnoreDataMember]
        public double GrossAmount => TimeEntry?.GrossAmount ?? -1;

        /// <summary>
        /// Audit data comes from the time entry, so a record without one shows Guid.Empty for
        /// creators and updaters, DateTime.MinValue for dates, and null for user names.
        /// </summary>
        [IgnoreDataMember]
        public Guid CreatedBy => TimeEntry?.CreatedBy ?? Guid.Empty;

        [IgnoreDataMember]
        public DateTime Created => TimeEntry?.Created ?? DateTime.MinValue;

        [IgnoreDataMember]
        public string CreatedByUser => TimeEntry?.CreatedByUser;

        [IgnoreDataMember]
        public Guid LastUpdateBy => TimeEntry?.LastUpdateBy ?? Guid.Empty;

        [IgnoreDataMember]
        public DateTime LastUpdate => TimeEntry?.LastUpdate ?? DateTime.MinValue;

        [IgnoreDataMember]
        public string LastUpdateByUser => TimeEntry?.LastUpdateByUser;

        [IgnoreDataMember]
        public bool IsBankHolidayInherited => TimeEntry?.IsBankHolidayInherited ?? false;

        [IgnoreDataMember]
        public bool IsNonRegularWorkday => TimeEntry?.IsNonRegularWorkday ?? false;

        /// <summary>
        /// Through IReportTimeEntry, BankHoliday is a string taken from the time entry. The public
        /// BankHoliday in the summary region is a double from DailySummary, so the name gives a
        /// different type and source depending on the reference type used.
        /// </summary>
        [IgnoreDataMember]
        string IReportTimeEntry.BankHoliday => TimeEntry?.BankHoliday;

        /// <summary>
        /// Evening and morning surcharge times fall back to 0 here, unlike the -1 used by the night
        /// surcharge members next to them. Sums of these two need no filtering for missing time
        /// entries, but the night ones do.
        /// </summary>
        [IgnoreDataMember]
        public double EveningSurchargeTime100 => TimeEntry?.EveningSurchargeTime100 ?? 0;

        [IgnoreDataMember]
        public double MorningSurchargeTime100 => TimeEntry?.MorningSurchargeTime100 ?? 0;

        [IgnoreDataMember]
        public double NightSurchargeCoretime100 => TimeEntry?.NightSurchargeCoretime100 ?? -1;

        [IgnoreDataMember]
        public double NightSurchargeTime100 => TimeEntry?.NightSurchargeTime100 ?? -1;

        [IgnoreDataMember]
        public double NightSurchargeTimeComplete100 => TimeEntry?.NightSurchargeTimeComplete100 ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorktimeAm100 => TimeEntry?.SaturdayWorktimeAm100 ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorktimePm100 => TimeEntry?.SaturdayWorktimePm100 ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorktime100 => TimeEntry?.SaturdayWorktime100 ?? -1;

        [IgnoreDataMember]
        public double SundayWorktime100 => TimeEntry?.SundayWorktime100 ?? -1;

        [IgnoreDataMember]
        public double PublicHolidayWorktime100 => TimeEntry?.PublicHolidayWorktime100 ?? -1;

        [IgnoreDataMember]
        public double CutTime100 => TimeEntry?.CutTime100 ?? -1;

        [IgnoreDataMember]
        public double SurchargedOvertime100 => TimeEntry?.SurchargedOvertime100 ?? -1;

        /// <summary>
        /// Geo data stays null both when no time entry exists and when the entry recorded no
        /// position.
        /// </summary>
        [IgnoreDataMember]
        public double? LogonLatitude => TimeEntry?.LogonLatitude;

        [IgnoreDataMember]
        public double? LogonLongitude => TimeEntry?.LogonLongitude;

        [IgnoreDataMember]
        public double? LogonGeoAccuracy => TimeEntry?.LogonGeoAccuracy;

        [IgnoreDataMember]
        public string LogonGeoAddress => TimeEntry?.LogonGeoAddress;

        [IgnoreDataMember]
        public double? LogoffLatitude => TimeEntry?.LogoffLatitude;

        [IgnoreDataMember]
        public double? LogoffLongitude => TimeEntry?.LogoffLongitude;

        [IgnoreDataMember]
        public double? LogoffGeoAccuracy => TimeEntry?.LogoffGeoAccuracy;

        [IgnoreDataMember]
        public string LogoffGeoAddress => TimeEntry?.LogoffGeoAddress;

        [IgnoreDataMember]
        public string LogonOrigin => TimeEntry?.LogonOrigin;

        [IgnoreDataMember]
        public string LogoffOrigin => TimeEntry?.LogoffOrigin;

        [IgnoreDataMember]
        public string TechnicalTags => TimeEntry?.TechnicalTags;

        [IgnoreDataMember]
        public Guid SiblingId => TimeEntry?.SiblingId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid? ProjectCustomerId => TimeEntry?.ProjectCustomerId;

        [IgnoreDataMember]
        public DateTime? ReportingDate => TimeEntry?.ReportingDate;

        [IgnoreDataMember]
        public Guid ProjectId => TimeEntry?.ProjectId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid TaskId => TimeEntry?.TaskId ?? Guid.Empty;

        [IgnoreDataMember]
        public string TaskNameId => TimeEntry?.TaskNameId;

        [IgnoreDataMember]
        public string TaskDescription => TimeEntry?.TaskDescription;

        [IgnoreDataMember]
        public bool IsTaskDeleted => TimeEntry?.IsTaskDeleted ?? false;

        /// <summary>
        /// The time entry's Usage wins whenever an entry is attached. Without one, the value is
        /// derived from AttendanceState. A record in state Logon yields Duration, OffSite yields
        /// Incomplete, and any other state yields Undefined.
        /// </summary>
        [IgnoreDataMember]
        public TimeEntryType Usage => TimeEntry?.Usage ?? (AttendanceState == AttendanceState.Logon ? TimeEntryType.Duration : AttendanceState == AttendanceState.OffSite ? TimeEntryType.Incomplete : TimeEntryType.Undefined);

        [IgnoreDataMember]
        public double CostFactor => TimeEntry?.CostFactor ?? -1;

        [IgnoreDataMember]
        public string TaskName => TimeEntry?.TaskName;

        [IgnoreDataMember]
        public string TaskCode => TimeEntry?.TaskCode;

        [IgnoreDataMember]
        public double WorktimeFactor => TimeEntry?.WorktimeFactor ?? -1;

        [IgnoreDataMember]
        public string WorkTypeNo => TimeEntry?.WorkTypeNo;

        [IgnoreDataMember]
        public string OtherTypeNo => TimeEntry?.OtherTypeNo;

        /// <summary>
        /// Enum members in this region fall back to an Undefined member, apart from Rounding,
        /// ProjectState and ManualProjectState, which use NotRounded and Calculated.
        /// </summary>
        [IgnoreDataMember]
        public TimeRestriction WorkTimeRestriction => TimeEntry?.WorkTimeRestriction ?? TimeRestriction.Undefined;

        [IgnoreDataMember]
        public double? MaxTaskWorkingTimePerDay => TimeEntry?.MaxTaskWorkingTimePerDay;

        [IgnoreDataMember]
        public long TaskBackgroundColor => TimeEntry?.Task.TaskBackgroundColor ?? -1;

        [IgnoreDataMember]
        public Guid ParentProjectId => TimeEntry?.ParentProjectId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid ProjectOwnerId => TimeEntry?.ProjectOwnerId ?? Guid.Empty;

        [IgnoreDataMember]
        public string ProjectOwner => TimeEntry?.ProjectOwner;

        [IgnoreDataMember]
        public string Currency => TimeEntry?.Currency;

        [IgnoreDataMember]
        public double ProjectPricePerHour => TimeEntry?.ProjectPricePerHour ?? -1;

        [IgnoreDataMember]
        public double Vat => TimeEntry?.Vat ?? -1;

        /// <summary>
        /// The colors are long values and fall back to -1.
        /// </summary>
        [IgnoreDataMember]
        public long TextColor => TimeEntry?.TextColor ?? -1;

        [IgnoreDataMember]
        public long BackgroundColor => TimeEntry?.BackgroundColor ?? -1;

        [IgnoreDataMember]
        public string ProjectName => TimeEntry?.ProjectName;

        [IgnoreDataMember]
        public string ProjectDisplayName => TimeEntry?.ProjectDisplayName;

        [IgnoreDataMember]
        public string ProjectDescription => TimeEntry?.ProjectDescription;

        [IgnoreDataMember]
        public bool IsProjectDeleted => TimeEntry?.IsProjectDeleted ?? false;

        [IgnoreDataMember]
        public bool IsProjectDone => TimeEntry?.IsProjectDone ?? false;

        [IgnoreDataMember]
        public bool IsProjectActive => TimeEntry?.IsProjectActive ?? false;

        [IgnoreDataMember]
        public bool IsProjectInPlanning => TimeEntry?.IsProjectInPlanning ?? false;

        [IgnoreDataMember]
        public ProjectLifeCycle ProjectLifeCycle => TimeEntry?.ProjectLifeCycle ?? ProjectLifeCycle.Undefined;

        [IgnoreDataMember]
        public bool IsProjectTimeLimited => TimeEntry?.IsProjectTimeLimited ?? false;

        /// <summary>
        /// The declared type is nullable, but ?? DateTime.MinValue means both a missing time entry
        /// and a null date on the entry read as DateTime.MinValue, so null never reaches the
        /// caller.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? StartDate => TimeEntry?.StartDate ?? DateTime.MinValue;

        [IgnoreDataMember]
        public DateTime? EndDate => TimeEntry?.EndDate ?? DateTime.MinValue;

        /// <summary>
        /// ToList builds a new list on every read, so changes to the returned list never reach the
        /// time entry, and reading it inside a loop allocates each time. The result is null when
        /// the time entry or its list is missing. UserRelations below works the same way.
        /// </summary>
        [IgnoreDataMember]
        public List<IReportTask> TaskList => TimeEntry?.TaskList?.ToList();

        [IgnoreDataMember]
        public string Tasks => TimeEntry?.Tasks;

        [IgnoreDataMember]
        public ProjectAvailability ProjectAvailability => TimeEntry?.ProjectAvailability ?? ProjectAvailability.Undefined;

        [IgnoreDataMember]
        public bool IsAvailableForAll => TimeEntry?.IsAvailableForAll ?? false;

        [IgnoreDataMember]
        public bool IsAvailableForSelected => TimeEntry?.IsAvailableForSelected ?? false;

        [IgnoreDataMember]
        public bool IsAvailableForNone => TimeEntry?.IsAvailableForNone ?? false;

        [IgnoreDataMember]
        public List<IReportProjectUser> UserRelations => TimeEntry?.UserRelations?.ToList();

        [IgnoreDataMember]
        public int? ProjectMembersCount => TimeEntry?.ProjectMembersCount;

        [IgnoreDataMember]
        public double? ProjectMaxWorkingTime => TimeEntry?.ProjectMaxWorkingTime;

        [IgnoreDataMember]
        public bool IsProjectMaxWorkingTimeExceedable => TimeEntry?.IsProjectMaxWorkingTimeExceedable ?? false;

        /// <summary>
        /// Without a time entry, the rounding precision reads -1 and the mode reads NotRounded.
        /// </summary>
        [IgnoreDataMember]
        public int RoundPrecisionInMinutes => TimeEntry?.RoundPrecisionInMinutes ?? -1;

        [IgnoreDataMember]
        public Rounding Rounding => TimeEntry?.Rounding ?? Rounding.NotRounded;

        [IgnoreDataMember]
        public double YellowTrafficLight => TimeEntry?.YellowTrafficLight ?? -1;

        [IgnoreDataMember]
        public double RedTrafficLight => TimeEntry?.RedTrafficLight ?? -1;

        [IgnoreDataMember]
        public double? ProjectChargingJourneyTime => TimeEntry?.ProjectChargingJourneyTime;

        /// <summary>
        /// Both project states fall back to Calculated rather than an Undefined member, so a record
        /// without a time entry cannot be told apart from an entry whose state really is
        /// Calculated.
        /// </summary>
        [IgnoreDataMember]
        public ProjectState ProjectState => TimeEntry?.ProjectState ?? ProjectState.Calculated;

        [IgnoreDataMember]
        public ProjectState ManualProjectState => TimeEntry?.ManualProjectState ?? ProjectState.Calculated;

        [IgnoreDataMember]
        public string ProjectStateDescription => TimeEntry?.ProjectStateDescription;

        [IgnoreDataMember]
        public bool DontInheritCommonTasks => TimeEntry?.DontInheritCommonTasks ?? false;

        [IgnoreDataMember]
        public bool IsOrderBased => TimeEntry?.IsOrderBased ?? false;

        [IgnoreDataMember]
        public string Account => TimeEntry?.Account;

        [IgnoreDataMember]
        public string CostCenter => TimeEntry?.CostCenter;

        [IgnoreDataMember]
        public OrderType OrderType => TimeEntry?.OrderType ?? OrderType.Undefined;

        [IgnoreDataMember]
        public bool IsPrivateSector => TimeEntry?.IsPrivateSector ?? false;

        [IgnoreDataMember]
        public bool IsPublicService => TimeEntry?.IsPublicService ?? false;

        [IgnoreDataMember]
        public bool IsSupplyOfTemporaryWorkers => TimeEntry?.IsSupplyOfTemporaryWorkers ?? false;

        [IgnoreDataMember]
        public bool IsServiceContract => TimeEntry?.IsServiceContract ?? false;

        [IgnoreDataMember]
        public bool IsContractToProduceAWork => TimeEntry?.IsContractToProduceAWork ?? false;

        [IgnoreDataMember]
        public string ContractId => TimeEntry?.ContractId;

        [IgnoreDataMember]
        public string PlaceOfServiceProvision => TimeEntry?.PlaceOfServiceProvision;

        [IgnoreDataMember]
        public string ManualProjectImage => TimeEntry?.ManualProjectImage;

        [IgnoreDataMember]
        public string AutomaticProjectImage => TimeEntry?.AutomaticProjectImage;

        [IgnoreDataMember]
        public bool IsProjectTimeSet => TimeEntry?.IsProjectTimeSet ?? false;

        /// <summary>
        /// The pool and work figures fall back to -1, in line with the other time entry numbers.
        /// </summary>
        [IgnoreDataMember]
        public double SharedPool => TimeEntry?.SharedPool ?? -1;

        [IgnoreDataMember]
        public double PrivatePool => TimeEntry?.PrivatePool ?? -1;

        [IgnoreDataMember]
        public double ScheduledWork => TimeEntry?.ScheduledWork ?? -1;

        [IgnoreDataMember]
        public double HoursWorked => TimeEntry?.HoursWorked ?? -1;

        [IgnoreDataMember]
        public double AvailableWork => TimeEntry?.AvailableWork ?? -1;

        [IgnoreDataMember]
        public string FurtherAccountingDetails => TimeEntry?.FurtherAccountingDetails;

        [IgnoreDataMember]
        public string ProjectCode => TimeEntry?.ProjectCode;

        /// <summary>
        /// The members up to HasProjectTimesApproval fall back to false, or null for DefaultTask,
        /// when TimeEntry or its Project is missing.
        /// </summary>
        [IgnoreDataMember]
        public bool IsProjectInCoverage => Project?.IsProjectInCoverage ?? false;

        [IgnoreDataMember]
        public IReportTask DefaultTask => Project?.DefaultTask;

        [IgnoreDataMember]
        public bool IsDescriptionMandatory => Project?.IsDescriptionMandatory ?? false;

        [IgnoreDataMember]
        public bool ShowAccountingDetails => Project?.ShowAccountingDetails ?? false;

        [IgnoreDataMember]
        public bool HasProjectTimesApproval => Project?.HasProjectTimesApproval ?? false;

        /// <summary>
        /// These follow the time entry's values and read -1 without one.
        /// </summary>
        [IgnoreDataMember]
        public double BudgetWorktime100 => TimeEntry?.BudgetWorktime100 ?? -1;

        [IgnoreDataMember]
        public double UnfactoredWorktime100 => TimeEntry?.UnfactoredWorktime100 ?? -1;
        /// <summary>
        /// This and AttendanceTimesApproval fall back to the default value on a record without a
        /// time entry.
        /// </summary>
        [IgnoreDataMember]
        public TimesApproval ProjectTimesApproval => TimeEntry?.ProjectTimesApproval ?? default(TimesApproval);

        [IgnoreDataMember]
        public TimesApproval AttendanceTimesApproval => TimeEntry?.AttendanceTimesApproval ?? default(TimesApproval);

        /// <summary>
        /// BudgetFactor reads -1 without a time entry.
        /// </summary>
        [IgnoreDataMember]
        public double BudgetFactor => TimeEntry?.BudgetFactor ?? -1;

        #endregion

        #region Task

        /// <summary>
        /// Falls back to Undefined when Task is null, and Task is null whenever TimeEntry is.
        /// </summary>
        [IgnoreDataMember]
        public TaskLifeCycle TaskLifeCycle => Task?.TaskLifeCycle ?? TaskLifeCycle.Undefined;

        #endregion

        #region Workday

        /// <summary>
        /// Workday is DailySummary?.Workday, so each member here passes through two nullable steps.
        /// It returns false, -1 or DateTime.MinValue when either the daily summary or its workday
        /// is missing. An attached time entry plays no part.
        /// </summary>
        [IgnoreDataMember]
        public bool HasToWork => Workday?.HasToWork ?? false;

        [IgnoreDataMember]
        public double WorkmodelDefinedWorkTime => Workday?.WorkmodelDefinedWorkTime ?? -1;

        [IgnoreDataMember]
        public double WorkmodelDefinedPaidTime => Workday?.WorkmodelDefinedPaidTime ?? -1;

        [IgnoreDataMember]
        public double WorkmodelDefinedBreakTime => Workday?.WorkmodelDefinedBreakTime ?? -1;

        /// <summary>
        /// Begin and end of work fall back to DateTime.MinValue, which carries a real date value,
        /// so check HasToWork or Workday before treating them as times of day.
        /// </summary>
        [IgnoreDataMember]
        public DateTime BeginOfWork => Workday?.BeginOfWork ?? DateTime.MinValue;

        [IgnoreDataMember]
        public DateTime EndOfWork => Workday?.EndOfWork ?? DateTime.MinValue;

        [IgnoreDataMember]
        public double EstimatedWorkTime => Workday?.EstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public double EstimatedPaidTime => Workday?.EstimatedPaidTime ?? -1;

        [IgnoreDataMember]
        public double FractionOfDay => Workday?.FractionOfDay ?? -1;

        [IgnoreDataMember]
        public double EstimatedFractionOfDay => Workday?.EstimatedFractionOfDay ?? -1;

        [IgnoreDataMember]
        public bool IsShortTimeWorkToday => Workday?.IsShortTimeWorkToday ?? false;

        [IgnoreDataMember]
        public bool HasToWorkRegular => Workday?.HasToWorkRegular ?? false;

        /// <summary>
        /// The regular variants read the same workday and use the same fallbacks as their plain
        /// counterparts above.
        /// </summary>
        [IgnoreDataMember]
        public double WorkmodelDefinedWorkTimeRegular => Workday?.WorkmodelDefinedWorkTimeRegular ?? -1;

        [IgnoreDataMember]
        public double WorkmodelDefinedPaidTimeRegular => Workday?.WorkmodelDefinedPaidTimeRegular ?? -1;

        [IgnoreDataMember]
        public double WorkmodelDefinedBreakTimeRegular => Workday?.WorkmodelDefinedBreakTimeRegular ?? -1;

        [IgnoreDataMember]
        public DateTime BeginOfWorkRegular => Workday?.BeginOfWorkRegular ?? DateTime.MinValue;

        [IgnoreDataMember]
        public DateTime EndOfWorkRegular => Workday?.EndOfWorkRegular ?? DateTime.MinValue;

        [IgnoreDataMember]
        public bool IsBreakDefinedRegular => Workday?.IsBreakDefinedRegular ?? false;

        [IgnoreDataMember]
        public double ForceBreakAboveRegular => Workday?.ForceBreakAboveRegular ?? -1;

        [IgnoreDataMember]
        public double EstimatedDurationRegular => Workday?.EstimatedDurationRegular ?? -1;

        [IgnoreDataMember]
        public double EstimatedWorkTimeRegular => Workday?.EstimatedWorkTimeRegular ?? -1;

        [IgnoreDataMember]
        public double EstimatedPaidTimeRegular => Workday?.EstimatedPaidTimeRegular ?? -1;

        [IgnoreDataMember]
        public double EstimatedBreakTimeRegular => Workday?.EstimatedBreakTimeRegular ?? -1;

        [IgnoreDataMember]
        public double FractionOfDayRegular => Workday?.FractionOfDayRegular ?? -1;

        [IgnoreDataMember]
        public double EstimatedFractionOfDayRegular => Workday?.EstimatedFractionOfDayRegular ?? -1;

        [IgnoreDataMember]
        public bool DynamicWorktime => Workday?.DynamicWorktime ?? false;

        /// <summary>
        /// The core time bounds are nullable and stay null both when the workday is missing and
        /// when it defines no core time.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? BeginOfCoreTime => Workday?.BeginOfCoreTime ?? null;

        [IgnoreDataMember]
        public DateTime? EndOfCoreTime => Workday?.EndOfCoreTime ?? null;

        #endregion

        #region Summary

        /// <summary>
        /// YearlySummary is reached only through DailySummary. A record without a daily summary
        /// therefore has no yearly values, and every member in the yearly region falls back.
        /// </summary>
        [IgnoreDataMember]
        public ReportYearlySummaryDto YearlySummary => DailySummary?.YearlySummary;

        /// <summary>
        /// The public property is typed as the concrete DTO, so this explicit member returns it
        /// under IReportYearlySummary for the IReportSummary interface.
        /// </summary>
        [IgnoreDataMember]
        IReportYearlySummary IReportSummary.YearlySummary => YearlySummary;

        /// <summary>
        /// WorkModel also comes from DailySummary, and the explicit IReportSummary.WorkModel near
        /// the top forwards to it.
        /// </summary>
        [IgnoreDataMember]
        public ReportWorkModelDto WorkModel => DailySummary?.WorkModel;
        #endregion

        #region IReportSummary

        /// <summary>
        /// Month is an int and reads -1 without a daily summary, like the other period figures that
        /// follow.
        /// </summary>
        [IgnoreDataMember]
        public int Month =>
            DailySummary?.Month ?? -1;

        [IgnoreDataMember]
        public double EstimatedWorkdaysPerMonth =>
            DailySummary?.EstimatedWorkdaysPerMonth ?? -1;

        [IgnoreDataMember]
        public double EstimatedWorktimePerMonth =>
            DailySummary?.EstimatedWorktimePerMonth ?? -1;

        [IgnoreDataMember]
        public double EstimatedTotalTimePerMonth =>
            DailySummary?.EstimatedTotalTimePerMonth ?? -1;

        [IgnoreDataMember]
        public double EstimatedPaidtimePerMonth =>
            DailySummary?.EstimatedPaidtimePerMonth ?? -1;

        [IgnoreDataMember]
        public double EstimatedWorktimePerMonthRegular =>
            DailySummary?.EstimatedWorktimePerMonthRegular ?? -1;

        /// <summary>
        /// Overtime and CalculatedOvertime are read separately from the daily summary and may
        /// differ. Both fall back to -1.
        /// </summary>
        [IgnoreDataMember]
        public double Overtime =>
            DailySummary?.Overtime ?? -1;

        [IgnoreDataMember]
        public double CalculatedOvertime =>
            DailySummary?.CalculatedOvertime ?? -1;

        [IgnoreDataMember]
        public double Breaktime =>
            DailySummary?.Breaktime ?? -1;

        [IgnoreDataMember]
        public double Drivetime =>
            DailySummary?.Drivetime ?? -1;

        [IgnoreDataMember]
        public double Sparetime =>
            DailySummary?.Sparetime ?? -1;

        [IgnoreDataMember]
        public double Worktime =>
            DailySummary?.Worktime ?? -1;

        [IgnoreDataMember]
        public double TakenOvertime =>
            DailySummary?.TakenOvertime ?? -1;

        [IgnoreDataMember]
        public double TotalTime =>
            DailySummary?.TotalTime ?? -1;

        [IgnoreDataMember]
        public double NightSurchargeCoreTime =>
            DailySummary?.NightSurchargeCoreTime ?? -1;

        [IgnoreDataMember]
        public double NightSurchargeTime =>
            DailySummary?.NightSurchargeTime ?? -1;

        [IgnoreDataMember]
        public double NightSurchargeTimeComplete =>
            DailySummary?.NightSurchargeTimeComplete ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorkTime =>
            DailySummary?.SaturdayWorkTime ?? -1;

        [IgnoreDataMember]
        public double SundayWorkTime =>
            DailySummary?.SundayWorkTime ?? -1;

        [IgnoreDataMember]
        public double PublicHolidayWorkTime =>
            DailySummary?.PublicHolidayWorkTime ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorkTimeAm =>
            DailySummary?.SaturdayWorkTimeAm ?? -1;

        [IgnoreDataMember]
        public double SaturdayWorkTimePm =>
            DailySummary?.SaturdayWorkTimePm ?? -1;

        /// <summary>
        /// Falls back to -1 when DailySummary is null, like the other summary members.
        /// </summary>
        [IgnoreDataMember]
        public double CutTime => DailySummary?.CutTime ?? -1;

        [IgnoreDataMember]
        public double Leave =>
            DailySummary?.Leave ?? -1;

        [IgnoreDataMember]
        public double PaidLeave =>
            DailySummary?.PaidLeave ?? -1;

        [IgnoreDataMember]
        public double LeaveAsDays =>
            DailySummary?.LeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double SickComplete =>
            DailySummary?.SickComplete ?? -1;

        [IgnoreDataMember]
        public double SickCompleteAsDays =>
            DailySummary?.SickCompleteAsDays ?? -1;

        [IgnoreDataMember]
        public double Sick =>
            DailySummary?.Sick ?? -1;

        [IgnoreDataMember]
        public double PaidSick =>
            DailySummary?.PaidSick ?? -1;

        [IgnoreDataMember]
        public double SickAsDays =>
            DailySummary?.SickAsDays ?? -1;

        [IgnoreDataMember]
        public double SickNotPaid =>
            DailySummary?.SickNotPaid ?? -1;

        [IgnoreDataMember]
        public double SickNotPaidAsDays =>
            DailySummary?.SickNotPaidAsDays ?? -1;

        [IgnoreDataMember]
        public double TotalOvertime =>
            DailySummary?.TotalOvertime ?? -1;

        /// <summary>
        /// Locked reads false without a daily summary, so a record with no summary never appears
        /// locked.
        /// </summary>
        [IgnoreDataMember]
        public bool Locked =>
            DailySummary?.Locked ?? false;

        /// <summary>
        /// The cut mode falls back to None, not Undefined.
        /// </summary>
        [IgnoreDataMember]
        public OvertimeCutMode OvertimeCutMode =>
            DailySummary?.OvertimeCutMode ?? OvertimeCutMode.None;

        [IgnoreDataMember]
        public bool IsPaidOvertimeCalculated =>
            DailySummary?.IsPaidOvertimeCalculated ?? false;

        [IgnoreDataMember]
        public double PaidOvertime =>
            DailySummary?.PaidOvertime ?? -1;

        [IgnoreDataMember]
        public double DecreasePaidTime =>
            DailySummary?.DecreasePaidTime ?? -1;

        [IgnoreDataMember]
        public double MissingHourCompensation =>
            DailySummary?.MissingHourCompensation ?? -1;

        /// <summary>
        /// Region and country ids fall back to Guid.Empty, while CountryName and RegionName further
        /// down fall back to null.
        /// </summary>
        [IgnoreDataMember]
        public Guid RegionId =>
            DailySummary?.RegionId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid CountryId =>
            DailySummary?.CountryId ?? Guid.Empty;

        [IgnoreDataMember]
        public double MaximumOvertime =>
            DailySummary?.MaximumOvertime ?? -1;

        [IgnoreDataMember]
        public double OvertimeStartsAt =>
            DailySummary?.OvertimeStartsAt ?? -1;

        [IgnoreDataMember]
        public bool ExceptionForMinusWorkingTimeAccount =>
            DailySummary?.ExceptionForMinusWorkingTimeAccount ?? false;

        /// <summary>
        /// The contract and employment flags describe the daily summary's view and fall back to
        /// Undefined or false. The user defaults are in the IReportUser region.
        /// </summary>
        [IgnoreDataMember]
        public WorkContract WorkContract =>
            DailySummary?.WorkContract ?? WorkContract.Undefined;

        [IgnoreDataMember]
        public bool IsEmployee =>
            DailySummary?.IsEmployee ?? false;

        [IgnoreDataMember]
        public bool IsFreelancer =>
            DailySummary?.IsFreelancer ?? false;

        [IgnoreDataMember]
        public bool IsWageworker =>
            DailySummary?.IsWageworker ?? false;

        [IgnoreDataMember]
        public bool IsShiftworker =>
            DailySummary?.IsShiftworker ?? false;

        /// <summary>
        /// PaidTime and MaxPaidTime keep null as the missing marker, unlike the daily
        /// DailyPaidTime, which turns null into -1.
        /// </summary>
        [IgnoreDataMember]
        public double? PaidTime =>
            DailySummary?.PaidTime ?? null;

        [IgnoreDataMember]
        public bool IsPaidTimeCalculated =>
            DailySummary?.IsPaidTimeCalculated ?? false;

        [IgnoreDataMember]
        public double? MaxPaidTime =>
            DailySummary?.MaxPaidTime ?? null;

        [IgnoreDataMember]
        public double UnpaidTime =>
            DailySummary?.UnpaidTime ?? -1;

        [IgnoreDataMember]
        public WagePayment WagePayment =>
            DailySummary?.WagePayment ?? WagePayment.Undefined;

        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnWorkingTimeModel =>
            DailySummary?.IsWagePaymentBasedOnWorkingTimeModel ?? false;

        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnFixedQuotaOfHours =>
            DailySummary?.IsWagePaymentBasedOnFixedQuotaOfHours ?? false;

        [Obsolete("Only used for backwards compatibility")]
        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnMaxQuotaOfHours =>
            DailySummary?.IsWagePaymentBasedOnMaxQuotaOfHours ?? false;
        [IgnoreDataMember]
        public bool IsWagePaymentBasedOnMaxQuotaOfPaidHours =>
            DailySummary?.IsWagePaymentBasedOnMaxQuotaOfPaidHours ?? false;

        [IgnoreDataMember]
        public double LowerOvertimeLimit =>
            DailySummary?.LowerOvertimeLimit ?? -1;

        /// <summary>
        /// This is the double value from DailySummary. Read through IReportTimeEntry, BankHoliday
        /// is a string from the time entry instead.
        /// </summary>
        [IgnoreDataMember]
        public double BankHoliday =>
            DailySummary?.BankHoliday ?? -1;

        [IgnoreDataMember]
        public double PaidBankHoliday =>
            DailySummary?.PaidBankHoliday ?? -1;

        [IgnoreDataMember]
        public double BankHolidayAsDays =>
            DailySummary?.BankHolidayAsDays ?? -1;

        [IgnoreDataMember]
        public string CountryName =>
            DailySummary?.CountryName ?? null;

        [IgnoreDataMember]
        public string RegionName =>
            DailySummary?.RegionName ?? null;

        [IgnoreDataMember]
        public double PreviousMonthOvertime =>
            DailySummary?.PreviousMonthOvertime ?? -1;

        [IgnoreDataMember]
        public double SpecialLeave =>
            DailySummary?.SpecialLeave ?? -1;

        [IgnoreDataMember]
        public double SpecialLeaveAsDays =>
            DailySummary?.SpecialLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double ShortTimeWork =>
            DailySummary?.ShortTimeWork ?? -1;

        [IgnoreDataMember]
        public double WorktimeOffset =>
            DailySummary?.WorktimeOffset ?? -1;

        /// <summary>
        /// SummaryId reads Guid.Empty without a daily summary.
        /// </summary>
        [IgnoreDataMember]
        public Guid SummaryId =>
            DailySummary?.SummaryId ?? Guid.Empty;

        #endregion

        #region YearlySummary

        [IgnoreDataMember]
        IReportUser IReportYearlySummary.User => User;

        /// <summary>
        /// Year is an int and reads -1 when the yearly summary is missing.
        /// </summary>
        [IgnoreDataMember]
        public int Year => YearlySummary?.Year ?? -1;

        /// <summary>
        /// Both leave rules fall back to Never, not Undefined, when no yearly summary exists.
        /// </summary>
        [IgnoreDataMember]
        public LeaveCarryForward LeaveCarryForward => YearlySummary?.LeaveCarryForward ?? LeaveCarryForward.Never;

        [IgnoreDataMember]
        public LeaveExpiration LeaveExpiration =>
            YearlySummary?.LeaveExpiration ?? LeaveExpiration.Never;

        /// <summary>
        /// The yearly period bounds and the expiration date fall back to DateTime.MinValue.
        /// </summary>
        [IgnoreDataMember]
        public DateTime StartOfYearlySummary =>
            YearlySummary?.StartOfYearlySummary ?? DateTime.MinValue;

        [IgnoreDataMember]
        public DateTime EndOfYearlySummary =>
            YearlySummary?.EndOfYearlySummary ?? DateTime.MinValue;

        [IgnoreDataMember]
        public DateTime LeaveExpirationDate =>
            YearlySummary?.LeaveExpirationDate ?? DateTime.MinValue;

        [IgnoreDataMember]
        public double AdditionalLeaveAsDays =>
            YearlySummary?.AdditionalLeaveAsDays ?? -1;

        /// <summary>
        /// Nullable leave amounts stay null without a yearly summary, while their AsDays partners
        /// fall back to -1.
        /// </summary>
        [IgnoreDataMember]
        public double? AdditionalLeave =>
            YearlySummary?.AdditionalLeave ?? null;

        [IgnoreDataMember]
        public double LeavePerDay =>
            YearlySummary?.LeavePerDay ?? -1;

        [IgnoreDataMember]
        public LeaveCalculation LeaveCalculation =>
            YearlySummary?.LeaveCalculation ?? LeaveCalculation.Undefined;

        [IgnoreDataMember]
        public double? AnnualLeave =>
            YearlySummary?.AnnualLeave ?? null;

        [IgnoreDataMember]
        public double AnnualLeaveAsDays =>
            YearlySummary?.AnnualLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double LeaveInYear =>
            YearlySummary?.LeaveInYear ?? -1;

        [IgnoreDataMember]
        public double LeaveInYearUntilExpiration =>
            YearlySummary?.LeaveInYearUntilExpiration ?? -1;

        [IgnoreDataMember]
        public double LeaveInYearNewPeriod =>
            YearlySummary?.LeaveInYearNewPeriod ?? -1;

        [IgnoreDataMember]
        public double LeaveAsDaysInYear =>
            YearlySummary?.LeaveAsDaysInYear ?? -1;

        [IgnoreDataMember]
        public double LeaveAsDaysInYearUntilExpiration =>
            YearlySummary?.LeaveAsDaysInYearUntilExpiration ?? -1;

        [IgnoreDataMember]
        public double LeaveAsDaysInYearNewPeriod =>
            YearlySummary?.LeaveAsDaysInYearNewPeriod ?? -1;

        [IgnoreDataMember]
        public double SickAsDaysInYear =>
            YearlySummary?.SickAsDaysInYear ?? -1;

        [IgnoreDataMember]
        public double RemainingLeaveAsDaysUntilExpiration =>
            YearlySummary?.RemainingLeaveAsDaysUntilExpiration ?? -1;

        [IgnoreDataMember]
        public double RemainingLeaveAsDaysNewPeriod =>
            YearlySummary?.RemainingLeaveAsDaysNewPeriod ?? -1;

        /// <summary>
        /// With no ?? operator, this passes the yearly summary's null through unchanged and is also
        /// null when the summary is missing. RemainingLeaveUntilExpiration below behaves the same
        /// way.
        /// </summary>
        [IgnoreDataMember]
        public double? RemainingLeaveNewPeriod =>
            YearlySummary?.RemainingLeaveNewPeriod;

        [IgnoreDataMember]
        public double SickCompleteAsDaysInYear =>
            YearlySummary?.SickCompleteAsDaysInYear ?? -1;

        [IgnoreDataMember]
        public double SickNotPaidAsDaysInYear =>
            YearlySummary?.SickNotPaidAsDaysInYear ?? -1;

        [IgnoreDataMember]
        public double? RemainingLeaveUntilExpiration =>
            YearlySummary?.RemainingLeaveUntilExpiration;

        [IgnoreDataMember]
        public Guid YearlySummaryStaticsId =>
            YearlySummary?.YearlySummaryStaticsId ?? Guid.Empty;

        /// <summary>
        /// The converted leave day counts fall back to 0, not -1, as do
        /// ConvertedReducedLeaveAsDaysUntilExpiration and ConvertedLeaveAsDaysMonthly. Sums of
        /// these need no filtering, but a 0 cannot be told apart from a missing summary.
        /// </summary>
        [IgnoreDataMember]
        public double ConvertedLeaveAsDays =>
            YearlySummary?.ConvertedLeaveAsDays ?? 0;

        [IgnoreDataMember]
        public double? ConvertedLeave =>
            YearlySummary?.ConvertedLeave ?? null;

        [IgnoreDataMember]
        public double ConvertedReducedLeaveAsDaysUntilExpiration =>
            YearlySummary?.ConvertedReducedLeaveAsDaysUntilExpiration ?? 0;

        [IgnoreDataMember]
        public double? ConvertedReducedLeaveUntilExpiration =>
            YearlySummary?.ConvertedReducedLeaveUntilExpiration ?? null;

        #endregion

        #region ReportDailySummay

        /// <summary>
        /// DisplayName is null without a daily summary.
        /// </summary>
        [IgnoreDataMember]
        public string DisplayName =>
            DailySummary?.DisplayName ?? null;

        /// <summary>
        /// ValidSince falls back to DateTime.MinValue.
        /// </summary>
        [IgnoreDataMember]
        public DateTime ValidSince =>
            DailySummary?.ValidSince ?? DateTime.MinValue;

        [IgnoreDataMember]
        public double WorkdaysPerWeek =>
            DailySummary?.WorkdaysPerWeek ?? -1;

        [IgnoreDataMember]
        public double HoursPerWeek =>
            DailySummary?.HoursPerWeek ?? -1;

        /// <summary>
        /// Each weekday pair reads the daily summary. HasToWork falls back to false and
        /// EstimatedWorkTime to -1 for every weekday.
        /// </summary>
        [IgnoreDataMember]
        public bool SundayHasToWork =>
            DailySummary?.SundayHasToWork ?? false;

        [IgnoreDataMember]
        public double SundayEstimatedWorkTime =>
            DailySummary?.SundayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool MondayHasToWork =>
            DailySummary?.MondayHasToWork ?? false;

        [IgnoreDataMember]
        public double MondayEstimatedWorkTime =>
            DailySummary?.MondayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool TuesdayHasToWork =>
            DailySummary?.TuesdayHasToWork ?? false;

        [IgnoreDataMember]
        public double TuesdayEstimatedWorkTime =>
            DailySummary?.TuesdayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool WednesdayHasToWork =>
            DailySummary?.WednesdayHasToWork ?? false;

        [IgnoreDataMember]
        public double WednesdayEstimatedWorkTime =>
            DailySummary?.WednesdayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool ThursdayHasToWork =>
            DailySummary?.ThursdayHasToWork ?? false;

        [IgnoreDataMember]
        public double ThursdayEstimatedWorkTime =>
            DailySummary?.ThursdayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool FridayHasToWork =>
            DailySummary?.FridayHasToWork ?? false;

        [IgnoreDataMember]
        public double FridayEstimatedWorkTime =>
            DailySummary?.FridayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool SaturdayHasToWork =>
            DailySummary?.SaturdayHasToWork ?? false;

        [IgnoreDataMember]
        public double SaturdayEstimatedWorkTime =>
            DailySummary?.SaturdayEstimatedWorkTime ?? -1;

        [IgnoreDataMember]
        public bool IsShortTimeWork =>
            DailySummary?.IsShortTimeWork ?? false;

        [IgnoreDataMember]
        public double WorkdaysPerWeekRegular =>
            DailySummary?.WorkdaysPerWeekRegular ?? -1;

        [IgnoreDataMember]
        public double HoursPerWeekRegular =>
            DailySummary?.HoursPerWeekRegular ?? -1;

        /// <summary>
        /// This exposes the daily summary's own IReportSummary. It is the source for
        /// EveningSurchargeTime, PreviousRemainingLeave and the overtime and converted leave
        /// members at the end of the file.
        /// </summary>
        [IgnoreDataMember]
        public IReportSummary Summary =>
            DailySummary?.Summary ?? null;

        /// <summary>
        /// This is the source for the Workday region and for IReportTimeEntry.Workday, so the
        /// workday always comes from the daily summary.
        /// </summary>
        [IgnoreDataMember]
        public IReportWorkday Workday =>
            DailySummary?.Workday ?? null;

        /// <summary>
        /// The class-typed LogonTime is the daily summary's nullable value. Read through
        /// IReportTimeEntry, the name gives the time entry's logon time instead.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LogonTime =>
            DailySummary?.LogonTime ?? null;

        /// <summary>
        /// This is the LogoffTime that IsDurationEntry tests against DateTime.MinValue. It is null
        /// whenever the daily summary is missing.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LogoffTime =>
            DailySummary?.LogoffTime ?? null;

        /// <summary>
        /// Through IReportDailySummary, Description comes from DailySummary. The public Description
        /// in the time entry region comes from TimeEntry, so the result depends on the reference
        /// type used.
        /// </summary>
        [IgnoreDataMember]
        string IReportDailySummary.Description =>
            DailySummary?.Description ?? null;

        /// <summary>
        /// The absolute overtime and minus time figures read -1 without a daily summary, so that
        /// value marks a missing source, not a negative balance.
        /// </summary>
        [IgnoreDataMember]
        public double AbsDailyOvertime =>
            DailySummary?.AbsDailyOvertime ?? -1;

        [IgnoreDataMember]
        public double AbsDailyMinustime =>
            DailySummary?.AbsDailyMinustime ?? -1;

        [IgnoreDataMember]
        public double DailyEstimatedWorktime =>
            DailySummary?.DailyEstimatedWorktime ?? -1;

        [IgnoreDataMember]
        public double DailyEstimatedTotalTime =>
            DailySummary?.DailyEstimatedTotalTime ?? -1;

        [IgnoreDataMember]
        public double DailyEstimatedPaidtime =>
            DailySummary?.DailyEstimatedPaidtime ?? -1;

        [IgnoreDataMember]
        public double DailyOvertime =>
            DailySummary?.DailyOvertime ?? -1;

        [IgnoreDataMember]
        public double DailyWorktime =>
            DailySummary?.DailyWorktime ?? -1;

        [IgnoreDataMember]
        public double DailyTotalTime =>
            DailySummary?.DailyTotalTime ?? -1;

        /// <summary>
        /// The declared type is nullable, but ?? -1 turns both a missing daily summary and a stored
        /// null into -1.
        /// </summary>
        [IgnoreDataMember]
        public double? DailyPaidTime =>
            DailySummary?.DailyPaidTime ?? -1;

        [IgnoreDataMember]
        public double DailyCutTime =>
            DailySummary?.DailyCutTime ?? -1;

        [IgnoreDataMember]
        public double DailyBankHoliday =>
            DailySummary?.DailyBankHoliday ?? -1;

        [IgnoreDataMember]
        public double DailyBankHolidayAsDays =>
            DailySummary?.DailyBankHolidayAsDays ?? -1;

        [IgnoreDataMember]
        public double DailySpecialLeave =>
            DailySummary?.DailySpecialLeave ?? -1;

        [IgnoreDataMember]
        public double DailySpecialLeaveAsDays =>
            DailySummary?.DailySpecialLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double CurrentOvertime =>
            DailySummary?.CurrentOvertime ?? -1;

        [IgnoreDataMember]
        public double DailySickComplete =>
            DailySummary?.DailySickComplete ?? -1;

        [IgnoreDataMember]
        public double DailySickCompleteAsDays =>
            DailySummary?.DailySickCompleteAsDays ?? -1;

        [IgnoreDataMember]
        public double DailySickNotPaid =>
            DailySummary?.DailySickNotPaid ?? -1;

        [IgnoreDataMember]
        public double DailySickNotPaidAsDays =>
            DailySummary?.DailySickNotPaidAsDays ?? -1;

        [IgnoreDataMember]
        public double DailySick =>
            DailySummary?.DailySick ?? -1;

        [IgnoreDataMember]
        public double DailySickAsDays =>
            DailySummary?.DailySickAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyTakenOvertime =>
            DailySummary?.DailyTakenOvertime ?? -1;

        [IgnoreDataMember]
        public double DailyTakenOvertimeAsDays =>
            DailySummary?.DailyTakenOvertimeAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyLeave =>
            DailySummary?.DailyLeave ?? -1;

        [IgnoreDataMember]
        public double DailyPaidLeave =>
            DailySummary?.DailyPaidLeave ?? -1;

        [IgnoreDataMember]
        public double DailyLeaveAsDays =>
            DailySummary?.DailyLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double DailySpareTime =>
            DailySummary?.DailySpareTime ?? -1;

        [IgnoreDataMember]
        public double DailySpareTimeAsDays =>
            DailySummary?.DailySpareTimeAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyBreaktime =>
            DailySummary?.DailyBreaktime ?? -1;

        [IgnoreDataMember]
        public double DailyAbsence =>
            DailySummary?.DailyAbsence ?? -1;

        [IgnoreDataMember]
        public double DailyAbsenceAsDays =>
            DailySummary?.DailyAbsenceAsDays ?? -1;

        /// <summary>
        /// This mirrors Usage but depends on DailySummary being null, not TimeEntry. A record with
        /// a time entry and no daily summary therefore takes Usage from the entry and DailyUsage
        /// from AttendanceState.
        /// </summary>
        [IgnoreDataMember]
        public TimeEntryType DailyUsage =>
            DailySummary?.DailyUsage ?? (AttendanceState == AttendanceState.Logon ? TimeEntryType.Duration : AttendanceState == AttendanceState.OffSite ? TimeEntryType.Incomplete : TimeEntryType.Undefined);
        
       
        /// <summary>
        /// The uncut logon and logoff times stay null without a daily summary.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LogonTimeUncut =>
            DailySummary?.LogonTimeUncut ?? null;

        [IgnoreDataMember]
        public DateTime? LogoffTimeUncut =>
            DailySummary?.LogoffTimeUncut ?? null;

        [IgnoreDataMember]
        public double DailyNightSurchargeCoretime =>
            DailySummary?.DailyNightSurchargeCoretime ?? -1;

        [IgnoreDataMember]
        public double DailyNightSurchargeTime =>
            DailySummary?.DailyNightSurchargeTime ?? -1;

        [IgnoreDataMember]
        public double DailyNightSurchargeTimeComplete =>
            DailySummary?.DailyNightSurchargeTimeComplete ?? -1;

        [IgnoreDataMember]
        public double DailySaturdayWorktime =>
            DailySummary?.DailySaturdayWorktime ?? -1;

        [IgnoreDataMember]
        public double DailySundayWorktime =>
            DailySummary?.DailySundayWorktime ?? -1;

        [IgnoreDataMember]
        public double DailyPublicHolidayWorktime =>
            DailySummary?.DailyPublicHolidayWorktime ?? -1;

        [IgnoreDataMember]
        public double DailySaturdayWorktimeAm =>
            DailySummary?.DailySaturdayWorktimeAm ?? -1;

        [IgnoreDataMember]
        public double DailySaturdayWorktimePm =>
            DailySummary?.DailySaturdayWorktimePm ?? -1;

        [IgnoreDataMember]
        public double DailySurchargedOvertime =>
            DailySummary?.DailySurchargedOvertime ?? -1;

        [IgnoreDataMember]
        public double DailyOnCallServicetime =>
            DailySummary?.DailyOnCallServicetime ?? -1;

        [IgnoreDataMember]
        public double DailyOnCallServicetimeAsDays =>
            DailySummary?.DailyOnCallServicetimeAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyPaidSick =>
            DailySummary?.DailyPaidSick ?? -1;

        [IgnoreDataMember]
        public double DailyPaidBankHoliday =>
            DailySummary?.DailyPaidBankHoliday ?? -1;

        [IgnoreDataMember]
        public double DailyShortTimeWork =>
            DailySummary?.DailyShortTimeWork ?? -1;

        [IgnoreDataMember]
        public double DailyWorktimeOffset =>
            DailySummary?.DailyWorktimeOffset ?? -1;

        [IgnoreDataMember]
        public double DailyRemoteWork =>
            DailySummary?.DailyRemoteWork ?? -1;

        [IgnoreDataMember]
        public double DailyRemoteWorkAsDays =>
            DailySummary?.DailyRemoteWorkAsDays ?? -1;

        /// <summary>
        /// Entry counts are ints that read -1 without a daily summary. The matching first-entry ids
        /// stay null.
        /// </summary>
        [IgnoreDataMember]
        public int DailyTimeFrameEntries =>
            DailySummary?.DailyTimeFrameEntries ?? -1;

        [IgnoreDataMember]
        public Guid? FirstTimeFrameEntry =>
            DailySummary?.FirstTimeFrameEntry ?? null;

        [IgnoreDataMember]
        public int DailyDurationEntries =>
            DailySummary?.DailyDurationEntries ?? -1;

        [IgnoreDataMember]
        public Guid? FirstDurationEntry =>
            DailySummary?.FirstDurationEntry ?? null;

        [IgnoreDataMember]
        public double DailyEveningSurchargeTime =>
            DailySummary?.DailyEveningSurchargeTime ?? -1;

        [IgnoreDataMember]
        public double DailyMorningSurchargeTime =>
            DailySummary?.DailyMorningSurchargeTime ?? -1;

        /// <summary>
        /// The declared type is nullable, but ?? -1 turns both a missing summary and a stored null
        /// into -1.
        /// </summary>
        [IgnoreDataMember]
        public double? DailyRemainingLeave =>
            DailySummary?.DailyRemainingLeave ?? -1;

        [IgnoreDataMember]
        public double DailyRemainingLeaveAsDays =>
            DailySummary?.DailyRemainingLeaveAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyAggregatedSick =>
            DailySummary?.DailyAggregatedSick ?? -1;

        [IgnoreDataMember]
        public double DailyAggregatedSickAsDays =>
            DailySummary?.DailyAggregatedSickAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyAggregatedSickNotPaid =>
            DailySummary?.DailyAggregatedSickNotPaid ?? -1;

        [IgnoreDataMember]
        public double DailyAggregatedSickNotPaidAsDays =>
            DailySummary?.DailyAggregatedSickNotPaidAsDays ?? -1;

        /// <summary>
        /// The daily project and task names fall back to string.Empty rather than null. String
        /// operations on them need no null check, but an empty name can also mean that no summary
        /// exists.
        /// </summary>
        [IgnoreDataMember]
        public string DailyProjectName => DailySummary?.DailyProjectName ?? string.Empty;

        [IgnoreDataMember]
        public string DailyTaskName => DailySummary?.DailyTaskName ?? string.Empty;

        [IgnoreDataMember]
        public double DailyWorktimeAsDays =>
            DailySummary?.DailyWorktimeAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyDurationAsDays =>
            DailySummary?.DailyDurationAsDays ?? -1;

        [IgnoreDataMember]
        public double DailyDrivingTime =>
            DailySummary?.DailyDrivingTime ?? -1;

        /// <summary>
        /// The overtime limits stay null when the daily summary is missing or sets no limit.
        /// </summary>
        [IgnoreDataMember]
        public double? DailyOvertimeLimit =>
            DailySummary?.DailyOvertimeLimit ?? null;

        [IgnoreDataMember]
        public double? DailyPaidOvertimeLimit =>
            DailySummary?.DailyPaidOvertimeLimit ?? null;

        /// <summary>
        /// The daily converted leave values stay null, unlike the yearly ConvertedLeaveAsDays,
        /// which falls back to 0.
        /// </summary>
        [IgnoreDataMember]
        public double? DailyConvertedLeaveAsDays =>
            DailySummary?.DailyConvertedLeaveAsDays ?? null;

        [IgnoreDataMember]
        public double? DailyConvertedLeave =>
            DailySummary?.DailyConvertedLeave ?? null;

        /// <summary>
        /// This SurchargedOvertime reads Summary. The similar names come from other sources:
        /// SurchargedOvertime100 from the time entry and DailySurchargedOvertime from the daily
        /// summary.
        /// </summary>
        [IgnoreDataMember]
        public double SurchargedOvertime =>
            Summary?.SurchargedOvertime ?? -1;

        [IgnoreDataMember]
        public double SurchargedCompleteOvertime =>
            Summary?.SurchargedCompleteOvertime ?? -1;

        /// <summary>
        /// With no ?? operator, the paid overtime figures pass Summary's null through and are also
        /// null without a Summary.
        /// </summary>
        [IgnoreDataMember]
        public double? WithinCalcPaidOvertime =>
            Summary?.WithinCalcPaidOvertime;

        [IgnoreDataMember]
        public double? EndCalcPaidOvertime =>
            Summary?.EndCalcPaidOvertime;

        /// <summary>
        /// This reads false when Summary or DailySummary is missing.
        /// </summary>
        [IgnoreDataMember]
        public bool HasInMonthOvertimeLimit =>
            Summary?.HasInMonthOvertimeLimit ?? false;

        /// <summary>
        /// The monthly converted day count falls back to 0, not -1, matching the yearly converted
        /// day counts.
        /// </summary>
        [IgnoreDataMember]
        public double ConvertedLeaveAsDaysMonthly =>
            Summary?.ConvertedLeaveAsDaysMonthly ?? 0;

        /// <summary>
        /// The monthly converted amount stays null without a Summary.
        /// </summary>
        [IgnoreDataMember]
        public double? ConvertedLeaveMonthly =>
            Summary?.ConvertedLeaveMonthly ?? null;

        #endregion
    }
}
