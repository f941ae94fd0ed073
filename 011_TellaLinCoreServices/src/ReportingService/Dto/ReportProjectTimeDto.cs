/*
 * Flattens one project-time report row into a single object that answers the project, customer,
 * user, project-membership, audit and salary-export report interfaces at once. The row stores and
 * serializes only a few values: three nested objects (User, ProjectUser and Project), a pool type,
 * a date and three per-user work totals. Every other property is computed on each read by
 * forwarding to one of those nested objects. Where a value exists both per user and per project,
 * the ProjectUser value wins and the Project value is the fallback. Callers must assign Project
 * and User before reading the forwarding properties, while ProjectUser may stay null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each object once and refer to it
    /// by id afterwards. Rows that share the same User or Project instance therefore still share it
    /// after a round trip instead of getting copies. The computed properties have no backing
    /// fields, so no serialization path carries them; they are rebuilt from the stored objects when
    /// read.
    /// </summary>
    [DataContract(IsReference = true)]
    [Serializable]
    public class ReportProjectTimeDto : ReportEntityDto, IReportProjectTime, IReportProjectUser, IReportAuditEntity, IReportEntity, ICustomFields, IReportProject, IReportCustomer, IReportUser, IReportSalaryExport
    {
        /// <summary>
        /// Leaves User, ProjectUser and Project null. Nearly every forwarding property dereferences
        /// Project or User without a null check, so reading one before those two are assigned
        /// throws NullReferenceException. Members that read ProjectUser tolerate it being null.
        /// </summary>
        public ReportProjectTimeDto()
        {
        }

        /// <summary>
        /// One of the three stored source objects; every user-level forwarding property further
        /// down reads through it.
        /// </summary>
        [DataMember]
        public ReportUserDto User { get; set; }

        /// <summary>
        /// This explicit implementation and the two like it hand the concrete DTOs to
        /// IReportProjectTime as interface types. The public properties can therefore keep their
        /// concrete types for serialization and direct use.
        /// </summary>
        [IgnoreDataMember]
        IReportUser IReportProjectTime.User => User;

        /// <summary>
        /// The per-user membership in the project. It may be null: every member that reads it uses
        /// ?. and falls back to a project value, Guid.Empty, DateTime.MinValue or null.
        /// </summary>
        [DataMember]
        public ReportProjectUserDto ProjectUser { get; set; }

        [IgnoreDataMember]
        IReportProjectUser IReportProjectTime.ProjectUser => ProjectUser;

        /// <summary>
        /// Source of all project and customer properties below. Those properties read Project
        /// without ?., so it must be set.
        /// </summary>
        [DataMember]
        public ReportProjectDto Project { get; set; }

        [IgnoreDataMember]
        IReportProject IReportProjectTime.Project => Project;

        /// <summary>
        /// These five pool and work values are project-wide totals read from Project. The per-user
        /// counterparts are the stored User* properties further down, which are serialized with the
        /// row rather than forwarded.
        /// </summary>
        [IgnoreDataMember]
        public double SharedPool => Project.SharedPool;

        [IgnoreDataMember]
        public double PrivatePool => Project.PrivatePool;

        [IgnoreDataMember]
        public double ScheduledWork => Project.ScheduledWork;

        [IgnoreDataMember]
        public double HoursWorked => Project.HoursWorked;

        [IgnoreDataMember]
        public double AvailableWork => Project.AvailableWork;

        /// <summary>
        /// PoolType is stored as a plain string and serialized with the row; it is not derived from
        /// SharedPool or PrivatePool.
        /// </summary>
        [DataMember]
        public string PoolType { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no date. Nothing here derives it from the project's
        /// StartDate or ReportingDate.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        /// <summary>
        /// The three per-user work figures share Order 530. The data contract serializer writes
        /// this class's members without an Order first, then by ascending Order, and alphabetically
        /// within one Order. These three therefore come out as UserAvailableWork, UserHoursWorked,
        /// UserScheduledWork, after the unordered members.
        /// </summary>
        [DataMember(Order = 530)]
        public double UserScheduledWork { get; set; }

        [DataMember(Order = 530)]
        public double UserHoursWorked { get; set; }

        [DataMember(Order = 530)]
        public double UserAvailableWork { get; set; }

        /// <summary>
        /// Uses the user override first and the project fallback second. With no per-user customer
        /// and the project's CustomerId equal to C, the result is C; if ProjectUser names customer
        /// D, the result is D. It is null only when both are null. The explicit
        /// IReportCustomer.CustomerId further down does not follow this rule.
        /// </summary>
        [IgnoreDataMember]
        public Guid? CustomerId => UserCustomerId ?? ProjectCustomerId;

        /// <summary>
        /// Non-nullable because ProjectPricePerHour is a plain double. With no ProjectUser or no
        /// per-user price, the result is the project rate, say 80; a per-user price of 95 gives 95.
        /// A per-user price of 0 counts as a value, not as absent, so it yields 0.
        /// </summary>
        [IgnoreDataMember]
        public double PricePerHour => UserPricePerHour ?? ProjectPricePerHour;

        /// <summary>
        /// Follows the same override order as PricePerHour, but both sides are nullable. The result
        /// is therefore null when neither the membership nor the project sets a limit.
        /// </summary>
        [IgnoreDataMember]
        public double? MaxWorkingTime => UserMaxWorkingTime ?? ProjectMaxWorkingTime;

        /// <summary>
        /// Takes the membership value first, then the project's. The user's
        /// DefaultChargingJourneyTime is not part of this chain.
        /// </summary>
        [IgnoreDataMember]
        public double? ChargingJourneyTime => UserChargingJourneyTime ?? ProjectChargingJourneyTime;


        /// <summary>
        /// Reads Project without ?., so it throws if Project is null. CustomerCode and the explicit
        /// IReportCustomer.CustomerId below then apply ?. to the possibly null customer this
        /// returns.
        /// </summary>
        [IgnoreDataMember]
        public IReportCustomer Customer => this.Project.Customer;

        /// <summary>
        /// This property and the per-user values after it read the membership with ?. and are null
        /// when ProjectUser is null. That null is what lets the override chains above fall through
        /// to the project values.
        /// </summary>
        [IgnoreDataMember]
        public double? UserChargingJourneyTime => ProjectUser?.UserChargingJourneyTime;

        /// <summary>
        /// These non-nullable Guids fall back to Guid.Empty when ProjectUser is null. Callers must
        /// test for Guid.Empty, not null, to detect a missing membership.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserProjectId => ProjectUser?.UserProjectId ?? Guid.Empty;

        [IgnoreDataMember]
        public Guid ProjectUserId => ProjectUser?.ProjectUserId ?? Guid.Empty;

        /// <summary>
        /// If the chain through ProjectUser yields null, for example when there is no membership
        /// row, the project's IsAvailableForAll flag decides. With ProjectUser null and a project
        /// open to all, the result is true. With ProjectUser present and giving false, the result
        /// is false even for such a project.
        /// </summary>
        [IgnoreDataMember]
        public bool? IsAllowedToUseProject =>
            ProjectUser?.IsAllowedToUseProject ?? this.Project.IsAvailableForAll;

        [IgnoreDataMember]
        public double? UserPricePerHour => ProjectUser?.UserPricePerHour;

        [IgnoreDataMember]
        public double? UserMaxWorkingTime => ProjectUser?.UserMaxWorkingTime;

        [IgnoreDataMember]
        public Guid? UserCustomerId => ProjectUser?.UserCustomerId;

        /// <summary>
        /// From here on, project values are forwarded without a guard. Each getter reads Project
        /// directly and is computed again on every access, so changes to the assigned Project show
        /// through at once.
        /// </summary>
        [IgnoreDataMember]
        public double? ProjectChargingJourneyTime => Project.ProjectChargingJourneyTime;

        [IgnoreDataMember]
        public ProjectState ProjectState => this.Project.ProjectState;

        [IgnoreDataMember]
        public string ProjectDisplayName => Project.ProjectDisplayName;

        [IgnoreDataMember]
        public int? ProjectMembersCount => Project.ProjectMembersCount;

        [IgnoreDataMember]
        public double? ProjectMaxWorkingTime => Project.ProjectMaxWorkingTime;

        [IgnoreDataMember]
        public bool IsProjectMaxWorkingTimeExceedable => Project.IsProjectMaxWorkingTimeExceedable;

        [IgnoreDataMember]
        public DateTime? ReportingDate => Project.ReportingDate;

        [IgnoreDataMember]
        public Guid ProjectId => Project.ProjectId;

        [IgnoreDataMember]
        public Guid ParentProjectId => Project.ParentProjectId;

        [IgnoreDataMember]
        public Guid ProjectOwnerId => Project.ProjectOwnerId;

        [IgnoreDataMember]
        public string ProjectOwner => Project.ProjectOwner;

        [IgnoreDataMember]
        public string Currency => Project.Currency;

        [IgnoreDataMember]
        public double ProjectPricePerHour => Project.ProjectPricePerHour;

        [IgnoreDataMember]
        public double Vat => Project.Vat;

        [IgnoreDataMember]
        public long TextColor => Project.TextColor;

        [IgnoreDataMember]
        public long BackgroundColor => Project.BackgroundColor;

        [IgnoreDataMember]
        public string ProjectName => Project.ProjectName;

        [IgnoreDataMember]
        public string ProjectDescription => Project.ProjectDescription;

        [IgnoreDataMember]
        public bool IsProjectDeleted => Project.IsProjectDeleted;

        [IgnoreDataMember]
        public bool IsProjectDone => Project.IsProjectDone;

        [IgnoreDataMember]
        public bool IsProjectActive => Project.IsProjectActive;

        [IgnoreDataMember]
        public bool IsProjectInPlanning => Project.IsProjectInPlanning;

        [IgnoreDataMember]
        public ProjectLifeCycle ProjectLifeCycle => Project.ProjectLifeCycle;

        [IgnoreDataMember]
        public bool IsProjectTimeLimited => Project.IsProjectTimeLimited;

        [IgnoreDataMember]
        public DateTime? StartDate => Project.StartDate;

        [IgnoreDataMember]
        public DateTime? EndDate => Project.EndDate;

        /// <summary>
        /// Enumerable.ToList builds a new list, typed as IReportTask, on every read. Adding to or
        /// removing from the returned list therefore does not change Project.TaskList. The result
        /// is null when Project.TaskList is null.
        /// </summary>
        [IgnoreDataMember]
        public List<IReportTask> TaskList => Project.TaskList?.ToList<IReportTask>();

        [IgnoreDataMember]
        public string Tasks => Project.Tasks;

        [IgnoreDataMember]
        public ProjectAvailability ProjectAvailability => Project.ProjectAvailability;

        [IgnoreDataMember]
        public bool IsAvailableForAll => Project.IsAvailableForAll;

        [IgnoreDataMember]
        public bool IsAvailableForSelected => Project.IsAvailableForSelected;

        [IgnoreDataMember]
        public bool IsAvailableForNone => Project.IsAvailableForNone;

        /// <summary>
        /// Works like TaskList: each read returns a fresh IReportProjectUser list, and the result
        /// is null when the project has no relation list.
        /// </summary>
        [IgnoreDataMember]
        public List<IReportProjectUser> UserRelations => Project.UserRelations?.ToList<IReportProjectUser>();


        [IgnoreDataMember]
        public int RoundPrecisionInMinutes => Project.RoundPrecisionInMinutes;

        [IgnoreDataMember]
        public Rounding Rounding => Project.Rounding;

        [IgnoreDataMember]
        public double YellowTrafficLight => Project.YellowTrafficLight;

        [IgnoreDataMember]
        public double RedTrafficLight => Project.RedTrafficLight;

        /// <summary>
        /// Customer details such as name, contact data and VAT number are read from Project's own
        /// properties, not from the Customer object.
        /// </summary>
        [IgnoreDataMember]
        public string CustomerName => Project.CustomerName;


        [IgnoreDataMember]
        public string CustomerRefNr => Project.CustomerRefNr;

        [IgnoreDataMember]
        public string Website => Project.Website;

        [IgnoreDataMember]
        public string ContactPerson => Project.ContactPerson;

        [IgnoreDataMember]
        public string ContactPersonJobPosition => Project.ContactPersonJobPosition;

        [IgnoreDataMember]
        public string EMailAddress => Project.EMailAddress;

        [IgnoreDataMember]
        public string PostalAddress => Project.PostalAddress;

        [IgnoreDataMember]
        public string PhoneNumber => Project.PhoneNumber;

        [IgnoreDataMember]
        public string FaxNumber => Project.FaxNumber;

        [IgnoreDataMember]
        public string MobileNumber => Project.MobileNumber;

        [IgnoreDataMember]
        public string Notes => Project.Notes;

        [IgnoreDataMember]
        public string VatRegNo => Project.VatRegNo;

        [IgnoreDataMember]
        public bool IsCustomerDeleted => Project.IsCustomerDeleted;

        /// <summary>
        /// Unlike the customer fields above, this goes through Customer and returns null when the
        /// project has no customer. It still requires Project to be set.
        /// </summary>
        [IgnoreDataMember]
        public string CustomerCode => Customer?.CustomerCode;

        [IgnoreDataMember]
        public ProjectState ManualProjectState => Project.ManualProjectState;

        [IgnoreDataMember]
        public string ProjectStateDescription => Project.ProjectStateDescription;

        [IgnoreDataMember]
        public bool DontInheritCommonTasks => Project.DontInheritCommonTasks;

        [IgnoreDataMember]
        public bool IsOrderBased => Project.IsOrderBased;

        [IgnoreDataMember]
        public string Account => Project.Account;

        [IgnoreDataMember]
        public string CostCenter => Project.CostCenter;

        [IgnoreDataMember]
        public OrderType OrderType => Project.OrderType;

        [IgnoreDataMember]
        public bool IsPrivateSector => Project.IsPrivateSector;

        [IgnoreDataMember]
        public bool IsPublicService => Project.IsPublicService;

        [IgnoreDataMember]
        public bool IsSupplyOfTemporaryWorkers => Project.IsSupplyOfTemporaryWorkers;

        [IgnoreDataMember]
        public bool IsServiceContract => Project.IsServiceContract;

        [IgnoreDataMember]
        public bool IsContractToProduceAWork => Project.IsContractToProduceAWork;

        [IgnoreDataMember]
        public string ContractId => Project.ContractId;

        [IgnoreDataMember]
        public string PlaceOfServiceProvision => Project.PlaceOfServiceProvision;

        [IgnoreDataMember]
        public string ManualProjectImage => Project.ManualProjectImage;

        [IgnoreDataMember]
        public string AutomaticProjectImage => Project.AutomaticProjectImage;

        [IgnoreDataMember]
        public bool IsProjectTimeSet => Project.IsProjectTimeSet;

        /// <summary>
        /// The project's own customer id, used as the fallback in the public CustomerId above.
        /// </summary>
        [IgnoreDataMember]
        public Guid? ProjectCustomerId => Project.CustomerId;

        /// <summary>
        /// Explicit IReportCustomer view: the id of Project.Customer, or Guid.Empty when the
        /// project has no customer. It ignores UserCustomerId, so the same row can report different
        /// customer ids through IReportCustomer and through the public CustomerId.
        /// </summary>
        [IgnoreDataMember]
        Guid IReportCustomer.CustomerId => Customer?.CustomerId ?? Guid.Empty;

        [IgnoreDataMember]
        public string FurtherAccountingDetails => Project.FurtherAccountingDetails;

        [IgnoreDataMember]
        public string ProjectCode => Project.ProjectCode;

        [IgnoreDataMember]
        public bool IsProjectInCoverage => Project.IsProjectInCoverage;

        [IgnoreDataMember]
        public IReportTask DefaultTask => Project.DefaultTask;

        [IgnoreDataMember]
        public bool IsDescriptionMandatory => Project.IsDescriptionMandatory;

        [IgnoreDataMember]
        public bool ShowAccountingDetails => Project.ShowAccountingDetails;

        [IgnoreDataMember]
        public bool HasProjectTimesApproval => Project.HasProjectTimesApproval;

        /// <summary>
        /// From here on, user properties forward to User without ?.; like the project group, they
        /// require User to be assigned.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserId => User.UserId;

        [IgnoreDataMember]
        public string LogonName => User.LogonName;

        [IgnoreDataMember]
        public string UserName => User.UserName;

        [IgnoreDataMember]
        public string PersonnelNumber => this.User.PersonnelNumber;

        [IgnoreDataMember]
        public double DefaultOvertimeStartsAt => User.DefaultOvertimeStartsAt;

        [IgnoreDataMember]
        public bool DefaultExceptionForMinusWorkingTimeAccount => User.DefaultExceptionForMinusWorkingTimeAccount;

        [IgnoreDataMember]
        public LeaveCarryForward DefaultLeaveCarryForward => User.DefaultLeaveCarryForward;

        [IgnoreDataMember]
        public LeaveExpiration DefaultLeaveExpiration => User.DefaultLeaveExpiration;

        [IgnoreDataMember]
        public UserRights Rights => User.Rights;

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

        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours => this.User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours =>
            this.User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit =>
            this.User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit;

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
        public bool IsUserInCoverage => User.IsUserInCoverage;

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

        /// <summary>
        /// Wage and salary figures are returned exactly as User holds them. Nothing here scales
        /// them by PricePerHour or by hours worked.
        /// </summary>
        [IgnoreDataMember]
        public double HourlyWage => User.HourlyWage;

        [IgnoreDataMember]
        public double Salary => User.Salary;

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

        /// <summary>
        /// The shift boundaries are doubles forwarded from User unchanged; no conversion happens
        /// here.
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
        /// These type-number strings pass straight through from User with no fallback, so a null on
        /// User stays null here.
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

        [IgnoreDataMember]
        public string UserPhoneNumber => User.UserPhoneNumber;

        [IgnoreDataMember]
        public string UserFaxNumber => User.UserFaxNumber;

        [IgnoreDataMember]
        public string UserMobileNumber => User.UserMobileNumber;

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

        /// <summary>
        /// Audit values come from the membership, not from Project or User. With ProjectUser null,
        /// ids default to Guid.Empty and timestamps to DateTime.MinValue, so a missing audit trail
        /// looks the same as an unset one.
        /// </summary>
        [IgnoreDataMember]
        public Guid CreatedBy => ProjectUser?.CreatedBy ?? Guid.Empty;

        [IgnoreDataMember]
        public DateTime Created => ProjectUser?.Created ?? DateTime.MinValue;

        [IgnoreDataMember]
        public Guid LastUpdateBy => ProjectUser?.LastUpdateBy ?? Guid.Empty;

        [IgnoreDataMember]
        public DateTime LastUpdate => ProjectUser?.LastUpdate ?? DateTime.MinValue;

        /// <summary>
        /// The user-name audit strings are simply null when ProjectUser is null.
        /// </summary>
        [IgnoreDataMember]
        public string CreatedByUser => ProjectUser?.CreatedByUser;

        [IgnoreDataMember]
        public string LastUpdateByUser => ProjectUser?.LastUpdateByUser;
    }
}
