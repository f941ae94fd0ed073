/*
 * Holds one time entry for reporting. It carries the entry's own serialized measurements, such as
 * times, amounts, surcharges, leave and sickness figures, geo data and approval settings, plus
 * references to the related customer, project, task, project-user link, user and workday objects.
 * Only DataMember members are written by the data contract serializer. The many IgnoreDataMember
 * properties are computed on each read, either from Usage and LogonTime or by forwarding to User,
 * Project, Task, Workday, ProjectUser or Customer, so a report can read every related value from
 * the entry itself. The constructor creates empty Project and Task objects. User and Workday must
 * be assigned before their forwards are read, while the ProjectUser and Customer forwards tolerate
 * null. Explicit interface members give interface-typed views of the same related objects.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Projects;
using TellaLin.Enums.TimeEntries;
using System.Collections.Generic;
using TellaLin.Enums.Users;
using System.Linq;
using TellaLin.Core.Services.CustomFieldService;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <summary>
    /// [Serializable] opts the class into field-based runtime serialization, while DataContract
    /// limits what the data contract serializer writes to the DataMember members. IsReference =
    /// true keeps object identity, so an object reached twice in one graph is written once and then
    /// referred to by id, and cycles between objects do not recurse endlessly.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportTimeEntryDto : ReportAuditEntityDto, IReportTimeEntry, ICustomFields
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public ReportTimeEntryDto()
        {
            // Gives a fresh entry empty Project and Task objects, so every property that reads
            // this.Project or this.Task returns that object's defaults instead of throwing;
            // Customer, ProjectUser, User and Workday stay null here. When a serializer that skips
            // constructors, such as DataContractSerializer, builds the instance, these lines do
            // not run and Project and Task are whatever the payload holds.
            this.Project = new ReportProjectDto();
            this.Task = new ReportTaskDto();
        }

        #region Data Contracts

        /// <summary>
        /// This is the entry's own customer, serialized as its own member; it can differ from
        /// Project.Customer, which is what the IReportProject view returns. Members with no Order,
        /// like this one, are written by the data contract serializer first and alphabetically,
        /// followed by ordered members in ascending Order.
        /// </summary>
        [DataMember] public ReportCustomerDto Customer { get; set; }

        /// <summary>
        /// Assigning null here makes every Project forward throw NullReferenceException, and the
        /// explicit IReportProject.Customer as well; the constructor's instance only protects until
        /// then.
        /// </summary>
        [DataMember] public ReportProjectDto Project { get; set; }

        /// <summary>
        /// Same rule as Project: every Task forward dereferences it without a null check, so it
        /// must not be set to null while those members are read.
        /// </summary>
        [DataMember] public ReportTaskDto Task { get; set; }

        /// <summary>
        /// May be null: the ProjectUser forwards use ?. and return null or Guid.Empty instead of
        /// throwing.
        /// </summary>
        [DataMember] public ReportProjectUserDto ProjectUser { get; set; }

        /// <summary>
        /// Not created by the constructor, yet dozens of forwards read this.User directly, covering
        /// user settings, wage type numbers and personal data, so it has to be assigned before any
        /// of them is read.
        /// </summary>
        [DataMember] public ReportUserDto User { get; set; }

        /// <summary>
        /// Also left null by the constructor; all Workday forwards dereference it, so reading
        /// HasToWork or any other Workday value before assignment throws.
        /// </summary>
        [DataMember] public ReportWorkdayDto Workday { get; set; }

        #endregion

        #region Explicit Interface Implementation


        /// <summary>
        /// The explicit implementations let IReportTimeEntry expose interface-typed members while
        /// the public properties keep their concrete DTO types. Each one returns whatever the
        /// public property of the same name currently holds.
        /// </summary>
        [IgnoreDataMember]
        IReportProjectUser IReportTimeEntry.ProjectUser
        {
            get { return this.ProjectUser; }
        }

        /// <summary>
        /// Returns null when User is unassigned, so callers going through the interface get null
        /// rather than the exception the flattened User forwards would raise.
        /// </summary>
        [IgnoreDataMember]
        IReportUser IReportTimeEntry.User
        {
            get { return this.User; }
        }

        [IgnoreDataMember]
        IReportTask IReportTimeEntry.Task
        {
            get { return this.Task; }
        }

        [IgnoreDataMember]
        IReportProject IReportTimeEntry.Project
        {
            get { return this.Project; }
        }

        /// <summary>
        /// Returns null until Workday is assigned, since the constructor does not create one.
        /// </summary>
        [IgnoreDataMember]
        IReportWorkday IReportTimeEntry.Workday
        {
            get { return this.Workday; }
        }

        /// <summary>
        /// Returns the entry's own Customer, which may be null, and not the project's customer.
        /// </summary>
        [IgnoreDataMember]
        IReportCustomer IReportTimeEntry.Customer
        {
            get { return this.Customer; }
        }

        /// <summary>
        /// Because the class also serves as an IReportProject, this member answers with
        /// Project.Customer, while IReportTimeEntry.Customer returns the entry's own Customer;
        /// which one a caller gets depends on the interface type it reads through. It throws if
        /// Project has been set to null.
        /// </summary>
        [IgnoreDataMember]
        IReportCustomer IReportProject.Customer
        {
            get { return this.Project.Customer; }
        }
        #endregion

        #region Properties

        /// <summary>
        /// PaidWorktime 100% - Evaluation. Be aware that the users ID can change this evaluation. For a user it might be XX, for another YY. This property helps to show the application it's time. PaidWorkTime = LogOffTime – LogOnTime – BreakTime
        /// </summary>
        [DataMember] public double PaidWorkTime100 { get; set; }

        /// <summary>
        /// NetAmount
        /// </summary>
        [DataMember]
        public double NetAmount { get; set; }

        /// <summary>
        /// GrossAmount = NetAmount + Vat
        /// </summary>
        [DataMember]
        public double GrossAmount { get; set; }

        /// <summary>
        /// PricePerHour
        /// </summary>
        [DataMember]
        public double PricePerHour { get; set; }

        /// <summary>
        /// CalculatedPricePerHour (User: PricePerHour, Customer: Project:PricePerHour)
        /// </summary>
        [DataMember]
        public double CalculatedPricePerHour { get; set; }

        /// <summary>
        /// est. overall charging journey time
        /// </summary>
        [DataMember]
        public double? ChargingJourneyTime { get; set; }

        /// <summary>
        /// project-team- maximum working time[minute]
        /// </summary>
        [DataMember]
        public double? MaxWorkingTime { get; set; }

        /// <summary>
        /// Is it a bankholiday or is it inherited from the day before.
        /// </summary>
        [DataMember]
        public bool IsBankHolidayInherited { get; set; }


        /// <summary>
        /// IsNonRegularWorkday
        /// </summary>
        [DataMember]
        public bool IsNonRegularWorkday { get; set; }


        /// <summary>
        /// Bank Holiday
        /// </summary>
        [DataMember]
        public string BankHoliday { get; set; }

        /// <summary>
        /// NightSurchargeCoretime100
        /// </summary>
        [DataMember]
        public double NightSurchargeCoretime100 { get; set; }

        /// <summary>
        ///  NightSurchargeTime100
        /// </summary>
        [DataMember]
        public double NightSurchargeTime100 { get; set; }

        /// <summary>
        /// NightSurchargeTimeComplete100
        /// </summary>
        [DataMember]
        public double NightSurchargeTimeComplete100 { get; set; }

        /// <summary>
        /// SaturdayWorktimeAm100
        /// </summary>
        [DataMember(Order = 340)]
        public double SaturdayWorktimeAm100 { get; set; }

        /// <summary>
        /// SaturdayWorktimePm100
        /// </summary>
        [DataMember(Order = 340)]
        public double SaturdayWorktimePm100 { get; set; }

        /// <summary>
        /// SaturdayWorktime100
        /// </summary>
        [DataMember]
        public double SaturdayWorktime100 { get; set; }

        /// <summary>
        /// SundayWorktime100
        /// </summary>
        [DataMember]
        public double SundayWorktime100 { get; set; }

        /// <summary>
        /// PublicHolidayWorktime100
        /// </summary>
        [DataMember]
        public double PublicHolidayWorktime100 { get; set; }

        /// <summary>
        /// The Project's ID
        /// </summary>
        [DataMember]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// The Task's ID
        /// </summary>
        [DataMember]
        public Guid TaskId { get; set; }

        /// <summary>
        /// Kept as its own serialized value; assigning ProjectUser does not update it, and nothing
        /// here checks the two against each other.
        /// </summary>
        [DataMember]
        public Guid ProjectUserId { get; set; }

        /// <summary>
        /// The time of logon's.
        /// </summary>
        [DataMember]
        public DateTime LogonTime { get; set; }

        /// <summary>
        /// The time of logoff, if null then the time entry is still running.
        /// </summary>
        [DataMember]
        public DateTime? LogoffTime { get; set; }

        /// <summary>
        /// Is the time entry paid or not (by default paid).
        /// </summary>
        [DataMember]
        public bool IsPaid { get; set; }

        /// <summary>
        /// Is this time entry not for the customer
        /// </summary>
        [DataMember(Order = 340)]
        public bool IsNotInvoiced { get; set; }

        /// <summary>
        /// The time entry's usage/attribution (for reasons of user rights).
        /// </summary>
        [DataMember]
        public TimeEntryType Usage { get; set; }

        /// <summary>
        /// Net break-time.
        /// </summary>
        [DataMember]
        public double BreakTime100 { get; set; }

        /// <summary>
        /// The description.
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Nullable and independent of both Customer and Project.Customer; CustomerId is derived
        /// from Customer instead and falls back to Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid? ProjectCustomerId { get; set; }

        /// <summary>
        /// Everytime when you log something, this is an own TimeEntry. This is the case also for break. If you take a break, the TimeEntry is created
        /// on LogOn(), where the LogonTime = the time you hit the LogOn-button. The LogOffTime is stayed empty, until you hit the LogOff-button. Then
        /// the LogOffTime = the time you hit the LogOff-button. This TimeEntry is updated in the database and can be more or less minutes or hours!.
        /// How long the time entry lasts, you can calculate with: Worktime100 = LogOffTime - LogOnTime - (breaktime)
        /// </summary>
        [DataMember]
        public Guid TimeEntryId { get; set; }

        /// <summary>
        /// calculated working time based on logon/logoff time
        /// </summary>
        [DataMember]
        public double Worktime100 { get; set; }

        /// <summary>
        /// day count; worktime(Worktime100) minus net./inc. breaks(breaktime) minus scheduled day-work-hours (DailyWorkingHours) - provides neg. and pos. values
        /// </summary>
        [DataMember(Order = 570)]
        public double WorktimeAsDays { get; set; }

        /// <summary>
        /// important
        /// </summary>
        [DataMember]
        public bool IsImportant { get; set; }

        /// <summary>
        /// IsOnSite
        /// </summary>
        [DataMember]
        public bool IsOnSite { get; set; }

        /// <summary>
        /// Is this a "normal" workday (no take overtime, absence, leave, sick, bankholiday)
        /// </summary>
        [IgnoreDataMember]
        public bool IsWorkTime => this.Usage == TimeEntryType.WorkTime;

        /// <summary>
        /// IsTakeOvertime
        /// </summary>
        [IgnoreDataMember]
        public bool IsTakeOvertime => this.Usage == TimeEntryType.TakeOvertime;

        /// <summary>
        /// IsCutTime
        /// </summary>
        [IgnoreDataMember]
        public bool IsCutTime => this.Usage == TimeEntryType.CutTime;

        /// <summary>
        /// IsSpecialLeave
        /// </summary>
        [IgnoreDataMember]
        public bool IsSpecialLeave => this.Usage == TimeEntryType.SpecialLeave;

        /// <summary>
        /// IsAbsence
        /// </summary>
        [IgnoreDataMember]
        public bool IsAbsence => this.Usage == TimeEntryType.Absence;

        /// <summary>
        /// IsPublicHoliday
        /// </summary>
        [IgnoreDataMember]
        public bool IsPublicHoliday => this.Usage == TimeEntryType.OfficialBankHoliday;

        /// <summary>
        /// IsSickness
        /// </summary>
        [IgnoreDataMember]
        public bool IsSickness => this.Usage == TimeEntryType.Sickness;

        /// <summary>
        /// IsSicknessNotPaid
        /// </summary>
        [IgnoreDataMember]
        public bool IsSicknessNotPaid => this.Usage == TimeEntryType.SicknessNotPaid;

        /// <summary>
        /// Like the other Is… flags, this is computed from Usage on each read and never serialized,
        /// so it follows Usage after deserialization or any later change.
        /// </summary>
        [IgnoreDataMember]
        public bool IsLeave => this.Usage == TimeEntryType.Leave;

        /// <summary>
        /// Depends only on Usage; DrivingTime100 and DrivingTimeAsDays are set separately and are
        /// not consulted.
        /// </summary>
        [IgnoreDataMember]
        public bool IsDrivingTime => this.Usage == TimeEntryType.DrivingTime;

        /// <summary>
        /// Derived from Usage alone, independent of OnCallService100 and OnCallServiceAsDays, which
        /// carry their own serialized values.
        /// </summary>
        [IgnoreDataMember]
        public bool IsOnCallService => this.Usage == TimeEntryType.OnCallService;

        /// <summary>
        /// Derived from Usage; RemoteWork100 and RemoteWorkAsDays are stored separately and are not
        /// checked against it.
        /// </summary>
        [IgnoreDataMember]
        public bool IsRemoteWork => this.Usage == TimeEntryType.RemoteWork;

        /// <summary>
        /// Serialized flag with no logic in this class; none of the computed members read it.
        /// </summary>
        [DataMember]
        public bool IsDataPreview { get; set; }

        /// <summary>
        /// The date of the logon time
        /// </summary>
        [IgnoreDataMember]
        public DateTime Date => LogonTime.Date;

        /// <summary>
        /// BookingDate
        /// </summary>
        [DataMember(Order = 600)]
        public DateTime BookingDate { get; set; }

        /// <summary>
        /// Leave as amount
        /// </summary>
        [DataMember]
        public double LeaveAsDays { get; set; }

        /// <summary>
        /// Leave
        /// </summary>
        [DataMember]
        public double Leave100 { get; set; }

        /// <summary>
        /// Sickness as amount
        /// </summary>
        [DataMember]
        public double SickAsDays { get; set; }

        /// <summary>
        /// Sickness
        /// </summary>
        [DataMember]
        public double Sick100 { get; set; }

        /// <summary>
        /// SicknessNotPaid as amount
        /// </summary>
        [DataMember]
        public double SickNotPaidAsDays { get; set; }

        /// <summary>
        /// SicknessNotPaid
        /// </summary>
        [DataMember]
        public double SickNotPaid100 { get; set; }

        /// <summary>
        /// DrivingTimeAsDays
        /// </summary>
        [DataMember]
        public double DrivingTimeAsDays { get; set; }

        /// <summary>
        /// DrivingTime100
        /// </summary>
        [DataMember]
        public double DrivingTime100 { get; set; }

        /// <summary>
        /// Overtime taken in days
        /// </summary>
        [DataMember]
        public double TakenOvertimeAsDays { get; set; }

        /// <summary>
        /// TakenOvertime
        /// </summary>
        [DataMember]
        public double TakenOvertime100 { get; set; }

        /// <summary>
        /// OnCallService
        /// </summary>
        [DataMember(Order = 350)]
        public double OnCallService100 { get; set; }

        /// <summary>
        /// OnCallService in days
        /// </summary>
        [DataMember(Order = 350)]
        public double OnCallServiceAsDays { get; set; }

        /// <summary>
        /// RemoteWork
        /// </summary>
        [DataMember(Order = 540)]
        public double RemoteWork100 { get; set; }

        /// <summary>
        /// RemoteWork in days
        /// </summary>
        [DataMember(Order = 540)]
        public double RemoteWorkAsDays { get; set; }

        /// <summary>
        /// EveningSurchargeTime100
        /// </summary>
        [DataMember(Order = 540)]
        public double EveningSurchargeTime100 { get; set; }

        /// <summary>
        /// MorningSurchargeTime100
        /// </summary>
        [DataMember(Order = 540)]
        public double MorningSurchargeTime100 { get; set; }

        /// <summary>
        /// Span in days
        /// </summary>
        [DataMember]
        public int Days { get; set; }

        /// <summary>
        /// Is this virtual usage
        /// </summary>
        [DataMember]
        public bool IsVirtual { get; set; }

        /// <summary>
        /// Duration 100
        /// </summary>
        [DataMember]
        public double Duration100 { get; set; }

        /// <summary>
        /// Duration in days
        /// </summary>
        [DataMember]
        public double DurationAsDay { get; set; }

        /// <summary>
        /// Details additional to the accounting data regarding the project.
        /// </summary>
        [IgnoreDataMember]
        public string FurtherAccountingDetails => this.Project.FurtherAccountingDetails;

        /// <summary>
        /// project identification number
        /// </summary>
        [IgnoreDataMember]
        public string ProjectCode => this.Project.ProjectCode;

        /// <summary>
        /// The information if a project inside agreements or not
        /// </summary>
        [IgnoreDataMember]
        public bool IsProjectInCoverage => this.Project.IsProjectInCoverage;

        /// <summary>
        /// The latitude of logon location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogonLatitude { get; set; }

        /// <summary>
        /// /// The longitude of logon location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogonLongitude { get; set; }

        /// <summary>
        /// /// The radius of logon location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogonGeoAccuracy { get; set; }

        /// <summary>
        /// /// The logon address given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public string LogonGeoAddress { get; set; }

        /// <summary>
        /// The latitude of logoff location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogoffLatitude { get; set; }

        /// <summary>
        /// /// The longitude of logoff location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogoffLongitude { get; set; }

        /// <summary>
        /// /// The radius of logoff location given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public double? LogoffGeoAccuracy { get; set; }

        /// <summary>
        /// /// The logoff address given by geo provider (factory:true)
        /// </summary>
        [DataMember(Order = 370)]
        public string LogoffGeoAddress { get; set; }

        /// <summary>
        /// /// The origin of the logon
        /// </summary>
        [DataMember(Order = 370)]
        public string LogonOrigin { get; set; }

        /// <summary>
        /// /// The origin of the logoff
        /// </summary>
        [DataMember(Order = 370)]
        public string LogoffOrigin { get; set; }

        /// <summary>
        /// Calculated break time in minutes from the beginning of the day to logon time (rekursiv)
        /// </summary>
        [DataMember(Order = 370)]
        public double CutTime100 { get; set; }

        /// <summary>
        /// calculated overtime based workingtime greater than overtime start time
        /// </summary>
        [DataMember(Order = 370)]
        public double SurchargedOvertime100 { get; set; }

        /// <summary>
        /// technical tags as free text
        /// </summary>
        [DataMember(Order = 460)]
        public string TechnicalTags { get; set; }

        /// <summary>
        /// Multiple entries must be allocated to a segmented entry. For example, if an entry extends beyond midnight, it is divided into two time entries, but the split time entries have the same sibling id for traceability ;).
        /// </summary>
        [DataMember(Order = 510)]
        public Guid SiblingId { get; set; }

        /// <summary> 
        /// RE-1845 add worktime factor for overtime for working time account
        /// </summary>
        [DataMember(Order = 610)]
        public double WorktimeFactor { get; set; }

        /// <summary>
        /// working time of a time entry un-factored or non-manipulated
        /// just the corrected times should be in here
        /// </summary>
        [DataMember(Order = 610)]
        public double BudgetWorktime100 { get; set; }

        /// <summary> 
        /// RE-1823 add unfactored worktime to save,load and sync unmanipulated value in time entry meta
        /// 
        /// unfactored working time based on logon/logoff time (without manual manipulation by export factor etc.)
        /// </summary> 
        [DataMember(Order = 610)]
        public double UnfactoredWorktime100 { get; set; }

        /// <summary>
        /// project-team-setting - how to approve times by authorized person defined in the internal project-team
        /// </summary>
        [DataMember(Order = 630)]
        public TimesApproval ProjectTimesApproval { get; set; }

        /// <summary>
        /// user-setting - how to approve times by authorized person defined in the internal project-team
        /// </summary>
        [DataMember(Order = 630)]
        public TimesApproval AttendanceTimesApproval { get; set; }

        /// <summary>
        /// the factor comes from the budget project
        /// </summary>
        [DataMember(Order = 630)]
        public double BudgetFactor { get; set; }

        #endregion

        #region Users

        /// <summary>
        /// From here on, each member reads through this.User on every access without a null check.
        /// The values therefore track the current User object, and all of them throw
        /// NullReferenceException while User is null.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserId => this.User.UserId;

        [IgnoreDataMember]
        public string UserName => this.User.UserName;

        [IgnoreDataMember]
        public string PersonnelNumber => this.User.PersonnelNumber;

        /// <summary>
        /// This is a user default, not a value measured for this entry; per-entry results such as
        /// SurchargedOvertime100 are stored separately on the entry.
        /// </summary>
        [IgnoreDataMember]
        public Double DefaultOvertimeStartsAt => this.User.DefaultOvertimeStartsAt;

        [IgnoreDataMember]
        public Boolean DefaultExceptionForMinusWorkingTimeAccount => this.User.DefaultExceptionForMinusWorkingTimeAccount;

        [IgnoreDataMember]
        public LeaveCarryForward DefaultLeaveCarryForward => this.User.DefaultLeaveCarryForward;

        [IgnoreDataMember]
        public LeaveExpiration DefaultLeaveExpiration => this.User.DefaultLeaveExpiration;

        /// <summary>
        /// Taken from the user, so entries sharing one User object report identical rights.
        /// </summary>
        [IgnoreDataMember]
        public UserRights Rights => this.User.Rights;

        [IgnoreDataMember]
        public OvertimeCutMode DefaultOvertimeCutMode => this.User.DefaultOvertimeCutMode;

        [IgnoreDataMember]
        public Boolean DefaultIsPaidOvertimeCalculated => this.User.DefaultIsPaidOvertimeCalculated;

        [IgnoreDataMember]
        public DateTime DefaultBeginOfWork => this.User.DefaultBeginOfWork;

        /// <summary>
        /// PreviousOvertime and PreviousSickdays are read live from User and are not computed from
        /// this entry's own time values.
        /// </summary>
        [IgnoreDataMember]
        public Double PreviousOvertime => this.User.PreviousOvertime;

        [IgnoreDataMember]
        public Double PreviousSickdays => this.User.PreviousSickdays;

        [IgnoreDataMember]
        public String SaveAsName => this.User.SaveAsName;

        [IgnoreDataMember]
        public double DefaultChargingJourneyTime => this.User.DefaultChargingJourneyTime;

        [IgnoreDataMember]
        public Guid DefaultRegionId => this.User.DefaultRegionId;

        [IgnoreDataMember]
        public string DefaultRegion => this.User.DefaultRegion;

        [IgnoreDataMember]
        public Guid DefaultCountryId => this.User.DefaultCountryId;

        [IgnoreDataMember]
        public string DefaultCountry => this.User.DefaultCountry;

        /// <summary>
        /// DefaultAnnualLeaveAsDays is non-nullable while DefaultAnnualLeave is nullable; both pass
        /// the User values through unchanged.
        /// </summary>
        [IgnoreDataMember]
        public Double DefaultAnnualLeaveAsDays => this.User.DefaultAnnualLeaveAsDays;

        [IgnoreDataMember]
        public Double? DefaultAnnualLeave => this.User.DefaultAnnualLeave;

        [IgnoreDataMember]
        public LeaveCalculation DefaultLeaveCalculation => this.User.DefaultLeaveCalculation;

        [IgnoreDataMember]
        public double DefaultLeavePerDay => this.User.DefaultLeavePerDay;

        [IgnoreDataMember]
        public Double DefaultMaximumOvertime => this.User.DefaultMaximumOvertime;

        [IgnoreDataMember]
        public LeaveSettting LeaveSettting => this.User.LeaveSettting;

        [IgnoreDataMember]
        public Double DefaultRemainingLeaveAsDays => this.User.DefaultRemainingLeaveAsDays;

        [IgnoreDataMember]
        public Double DefaultAdditionalLeaveAsDays => this.User.DefaultAdditionalLeaveAsDays;

        /// <summary>
        /// May be null; it is passed on as is, with no fallback.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LastSyncTime => this.User.LastSyncTime;

        [IgnoreDataMember]
        public UserAccountType UserAccountType => this.User.UserAccountType;

        [IgnoreDataMember]
        public string Email => this.User.Email;

        /// <summary>
        /// This flag belongs to the user; IsProjectInCoverage, read from Project, is a separate
        /// value.
        /// </summary>
        [IgnoreDataMember]
        public bool IsUserInCoverage => this.User.IsUserInCoverage;

        [IgnoreDataMember]
        public string TimeZone => this.User.TimeZone;

        [IgnoreDataMember]
        public string BirthName => this.User.BirthName;

        [IgnoreDataMember]
        public string PrivatePostalAddress => this.User.PrivatePostalAddress;

        [IgnoreDataMember]
        public DateTime? Birthday => this.User.Birthday;

        [IgnoreDataMember]
        public string Birthplace => this.User.Birthplace;

        [IgnoreDataMember]
        public string Nationality => this.User.Nationality;

        [IgnoreDataMember]
        public DateTime? DateOfJoining => this.User.DateOfJoining;

        [IgnoreDataMember]
        public string InsurancePolicyNumber => this.User.InsurancePolicyNumber;

        [IgnoreDataMember]
        public bool IsMainJob => this.User.IsMainJob;

        [IgnoreDataMember]
        public bool HasOtherJobs => this.User.HasOtherJobs;

        [IgnoreDataMember]
        public string JobDescription => this.User.JobDescription;

        [IgnoreDataMember]
        public string BankingInstitut => this.User.BankingInstitut;

        [IgnoreDataMember]
        public string InternationalBankAccountNumber => this.User.InternationalBankAccountNumber;

        [IgnoreDataMember]
        public string BankIdentifierCode => this.User.BankIdentifierCode;

        /// <summary>
        /// HourlyWage and Salary come from User; PricePerHour and CalculatedPricePerHour on this
        /// entry are independent serialized values and are not derived from them here.
        /// </summary>
        [IgnoreDataMember]
        public double HourlyWage => this.User.HourlyWage;

        [IgnoreDataMember]
        public double Salary => this.User.Salary;

        [IgnoreDataMember]
        public string LogonName => this.User.LogonName;

        [IgnoreDataMember]
        public LeaveCalculation DefaultPreviousLeaveCalculation => this.User.DefaultPreviousLeaveCalculation;

        [IgnoreDataMember]
        public double? DefaultPaidTime => this.User.DefaultPaidTime;

        [IgnoreDataMember]
        public WagePayment DefaultWagePayment => this.User.DefaultWagePayment;

        [IgnoreDataMember]
        public double DefaultLowerOvertimeLimit => this.User.DefaultLowerOvertimeLimit;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnWorkingTimeModel => this.User.IsDefaultWagePaymentBasedOnWorkingTimeModel;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours => this.User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours;

        /// <summary>
        /// Still forwarded from User like its neighbours; the Obsolete attribute flags every caller
        /// that reads it, while the member stays available.
        /// </summary>
        [Obsolete("Only used for backwards compatibility")]
        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours => this.User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours => this.User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit => this.User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit;

        [IgnoreDataMember]
        public WorkContract DefaultWorkContract => this.User.DefaultWorkContract;

        [IgnoreDataMember]
        public bool IsEmployeeByDefault => this.User.IsEmployeeByDefault;

        [IgnoreDataMember]
        public bool IsFreelancerByDefault => this.User.IsFreelancerByDefault;

        [IgnoreDataMember]
        public bool IsWageworkerByDefault => this.User.IsWageworkerByDefault;

        [IgnoreDataMember]
        public bool IsShiftworkerByDefault => this.User.IsShiftworkerByDefault;

        [IgnoreDataMember]
        public double? DefaultAdditionalLeave => this.User.DefaultAdditionalLeave;

        [IgnoreDataMember]
        public double? DefaultRemainingLeave => this.User.DefaultRemainingLeave;

        [IgnoreDataMember]
        public double DefaultPreviousLeavePerDay => this.User.DefaultPreviousLeavePerDay;

        /// <summary>
        /// May be null; the entry does not compare it with LogonTime or any other time here.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? DateOfLeaving => this.User.DateOfLeaving;

        [IgnoreDataMember]
        public string Team => this.User.Team;

        [IgnoreDataMember]
        public string Department => this.User.Department;

        [IgnoreDataMember]
        public string Branch => this.User.Branch;

        [IgnoreDataMember]
        public string UserCode => this.User.UserCode;

        /// <summary>
        /// TeamId, DepartmentId and BranchId are passed from User as plain Guids, without the
        /// Guid.Empty fallback that the ProjectUser and Customer groups use for a missing object.
        /// </summary>
        [IgnoreDataMember]
        public Guid TeamId => this.User.TeamId;

        [IgnoreDataMember]
        public Guid DepartmentId => this.User.DepartmentId;

        [IgnoreDataMember]
        public Guid BranchId => this.User.BranchId;

        [IgnoreDataMember]
        public string FurtherUserInformation => this.User.FurtherUserInformation;

        [IgnoreDataMember]
        public DateTime? FirstEntry => this.User.FirstEntry;

        [IgnoreDataMember]
        public DateTime? LastEntry => this.User.LastEntry;

        /// <summary>
        /// Passed through only; nothing in this class checks LogonTime or BookingDate against it.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? LockedUpTo => this.User.LockedUpTo;


        #endregion

        /// <summary>
        /// Gets a value indicating whether this instance is duration entry.
        /// </summary>
        /// <value><c>true</c> if this instance is duration entry; otherwise, <c>false</c>.
        [IgnoreDataMember]
        public bool IsDurationEntry => this.LogoffTime == DateTime.MinValue && !this.IsActiveTimeEntry;

        /// <summary>
        /// IsDurationEntry reads this flag. An entry counts as a duration entry only when
        /// LogoffTime holds exactly DateTime.MinValue and this flag is false. A null LogoffTime
        /// compares unequal to DateTime.MinValue in C#, so an entry with no logoff is never a
        /// duration entry. LogoffTime = DateTime.MinValue together with IsActiveTimeEntry = true
        /// also gives false.
        /// </summary>
        [DataMember(Order = 530)]
        public bool IsActiveTimeEntry { get; set; }

        #region ProjectUser

        /// <summary>
        /// Unlike the User group, the ProjectUser forwards use ?., so a missing ProjectUser gives
        /// Guid.Empty here and null for the nullable members below, never an exception.
        /// </summary>
        [IgnoreDataMember]
        public Guid UserProjectId => this.ProjectUser?.UserProjectId ?? Guid.Empty;

        /// <summary>
        /// Null means there is no ProjectUser, which callers must not read as false.
        /// </summary>
        [IgnoreDataMember]
        public Boolean? IsAllowedToUseProject => this.ProjectUser?.IsAllowedToUseProject;

        /// <summary>
        /// Null without a ProjectUser; the entry's own PricePerHour is stored separately and is not
        /// filled from this value here.
        /// </summary>
        [IgnoreDataMember]
        public Double? UserPricePerHour => this.ProjectUser?.UserPricePerHour;

        /// <summary>
        /// Null without a ProjectUser; MaxWorkingTime on the entry is its own serialized value.
        /// </summary>
        [IgnoreDataMember]
        public Double? UserMaxWorkingTime => this.ProjectUser?.UserMaxWorkingTime;

        /// <summary>
        /// Read from the project-user link, so it can differ from CustomerId, which comes from
        /// Customer.
        /// </summary>
        [IgnoreDataMember]
        public Guid? UserCustomerId => this.ProjectUser?.UserCustomerId;

        [IgnoreDataMember]
        public Double? UserChargingJourneyTime => this.ProjectUser?.UserChargingJourneyTime;

        #endregion

        #region Customer

        /// <summary>
        /// Customer forwards are null-safe as well. Guid.Empty is returned when there is no
        /// Customer, so an absent customer and a customer whose id is Guid.Empty look the same.
        /// </summary>
        [IgnoreDataMember]
        public Guid CustomerId => this.Customer?.CustomerId ?? Guid.Empty;

        [IgnoreDataMember]
        public string Website => this.Customer?.Website;

        [IgnoreDataMember]
        public string ContactPerson => this.Customer?.ContactPerson;

        [IgnoreDataMember]
        public string ContactPersonJobPosition => this.Customer?.ContactPersonJobPosition;

        /// <summary>
        /// This is the customer's address, distinct from Email, which comes from User.
        /// </summary>
        [IgnoreDataMember]
        public string EMailAddress => this.Customer?.EMailAddress;

        [IgnoreDataMember]
        public string PostalAddress => this.Customer?.PostalAddress;

        /// <summary>
        /// These are customer numbers; the user's own numbers are read separately as
        /// UserPhoneNumber, UserFaxNumber and UserMobileNumber.
        /// </summary>
        [IgnoreDataMember]
        public string PhoneNumber => this.Customer?.PhoneNumber;

        [IgnoreDataMember]
        public string FaxNumber => this.Customer?.FaxNumber;

        [IgnoreDataMember]
        public string MobileNumber => this.Customer?.MobileNumber;

        [IgnoreDataMember]
        public string Notes => this.Customer?.Notes;

        [IgnoreDataMember]
        public string VatRegNo => this.Customer?.VatRegNo;

        /// <summary>
        /// Falls back to false, so an entry with no Customer reports its customer as not deleted.
        /// </summary>
        [IgnoreDataMember]
        public bool IsCustomerDeleted => this.Customer?.IsCustomerDeleted ?? false;

        [IgnoreDataMember]
        public string CustomerCode => this.Customer?.CustomerCode;

        /// <summary>
        /// Null when there is no Customer; it reads the entry's Customer, not Project.Customer.
        /// </summary>
        [IgnoreDataMember]
        public string CustomerName => this.Customer?.CustomerName;

        [IgnoreDataMember]
        public string CustomerRefNr => this.Customer?.CustomerRefNr;

        #endregion

        #region Project

        /// <summary>
        /// Project forwards dereference Project directly. On a default-constructed entry they
        /// return the defaults of the empty ReportProjectDto, and they throw only if Project was
        /// set to null.
        /// </summary>
        [IgnoreDataMember]
        public Guid ParentProjectId => this.Project.ParentProjectId;

        [IgnoreDataMember]
        public Guid ProjectOwnerId => this.Project.ProjectOwnerId;

        [IgnoreDataMember]
        public string ProjectOwner => this.Project.ProjectOwner;

        [IgnoreDataMember]
        public string ProjectDescription => this.Project.ProjectDescription;

        [IgnoreDataMember]
        public String Currency => this.Project.Currency;

        /// <summary>
        /// This is the project's rate; the entry's PricePerHour and CalculatedPricePerHour are
        /// separate stored values and are not recomputed from it here.
        /// </summary>
        [IgnoreDataMember]
        public Double ProjectPricePerHour => this.Project.ProjectPricePerHour;

        [IgnoreDataMember]
        public string ProjectDisplayName => this.Project.ProjectDisplayName;

        [IgnoreDataMember]
        public string ProjectName => this.Project.ProjectName;

        /// <summary>
        /// Vat comes from the project; NetAmount and GrossAmount are stored on the entry and are
        /// not recalculated from Vat here.
        /// </summary>
        [IgnoreDataMember]
        public double Vat => this.Project.Vat;

        /// <summary>
        /// TextColor is declared long and BackgroundColor Int64, which are the same 64-bit type.
        /// </summary>
        [IgnoreDataMember]
        public long TextColor => this.Project.TextColor;

        [IgnoreDataMember]
        public Int64 BackgroundColor => this.Project.BackgroundColor;

        [IgnoreDataMember]
        public DateTime? ReportingDate => this.Project.ReportingDate;

        [IgnoreDataMember]
        public Boolean IsProjectDeleted => this.Project.IsProjectDeleted;

        [IgnoreDataMember]
        public Boolean IsProjectDone => this.Project.IsProjectDone;

        /// <summary>
        /// The life-cycle flags and ProjectLifeCycle are each passed through separately; this class
        /// does not derive one from another.
        /// </summary>
        [IgnoreDataMember]
        public Boolean IsProjectActive => this.Project.IsProjectActive;

        [IgnoreDataMember]
        public Boolean IsProjectInPlanning => this.Project.IsProjectInPlanning;

        [IgnoreDataMember]
        public ProjectLifeCycle ProjectLifeCycle => this.Project.ProjectLifeCycle;

        [IgnoreDataMember]
        public Boolean IsProjectTimeLimited => this.Project.IsProjectTimeLimited;

        [IgnoreDataMember]
        public DateTime? StartDate => this.Project.StartDate;

        [IgnoreDataMember]
        public DateTime? EndDate => this.Project.EndDate;

        /// <summary>
        /// Copies Project.TaskList into a new List on each read, so adding or removing items in the
        /// result leaves the project's list unchanged. Returns null when Project.TaskList is null.
        /// </summary>
        [IgnoreDataMember]
        public List<IReportTask> TaskList => this.Project.TaskList?.ToList<IReportTask>();

        [IgnoreDataMember]
        public string Tasks => this.Project.Tasks;

        [IgnoreDataMember]
        public ProjectAvailability ProjectAvailability => this.Project.ProjectAvailability;

        [IgnoreDataMember]
        public bool IsAvailableForAll => this.Project.IsAvailableForAll;

        [IgnoreDataMember]
        public bool IsAvailableForSelected => this.Project.IsAvailableForSelected;

        [IgnoreDataMember]
        public bool IsAvailableForNone => this.Project.IsAvailableForNone;

        /// <summary>
        /// Same pattern as TaskList: a new List per read, or null when the project has no
        /// UserRelations.
        /// </summary>
        [IgnoreDataMember]
        public List<IReportProjectUser> UserRelations => this.Project.UserRelations?.ToList<IReportProjectUser>();

        /// <summary>
        /// A nullable count taken from the project; it is not recomputed from UserRelations.
        /// </summary>
        [IgnoreDataMember]
        public int? ProjectMembersCount => this.Project.ProjectMembersCount;

        [IgnoreDataMember]
        public Double? ProjectMaxWorkingTime => this.Project.ProjectMaxWorkingTime;

        [IgnoreDataMember]
        public Boolean IsProjectMaxWorkingTimeExceedable => this.Project.IsProjectMaxWorkingTimeExceedable;

        /// <summary>
        /// RoundPrecisionInMinutes and Rounding are exposed here but not applied to any time value
        /// in this class.
        /// </summary>
        [IgnoreDataMember]
        public int RoundPrecisionInMinutes => this.Project.RoundPrecisionInMinutes;

        [IgnoreDataMember]
        public Rounding Rounding => this.Project.Rounding;

        /// <summary>
        /// The traffic-light thresholds are read from Project; no comparison against them happens
        /// here.
        /// </summary>
        [IgnoreDataMember]
        public double YellowTrafficLight => this.Project.YellowTrafficLight;

        [IgnoreDataMember]
        public double RedTrafficLight => this.Project.RedTrafficLight;

        [IgnoreDataMember]
        public Double? ProjectChargingJourneyTime => this.Project.ProjectChargingJourneyTime;

        /// <summary>
        /// ProjectState and ManualProjectState are two separate project values, both passed through
        /// unchanged.
        /// </summary>
        [IgnoreDataMember]
        public ProjectState ProjectState => this.Project.ProjectState;

        [IgnoreDataMember]
        public ProjectState ManualProjectState => this.Project.ManualProjectState;

        [IgnoreDataMember]
        public string ProjectStateDescription => this.Project.ProjectStateDescription;

        [IgnoreDataMember]
        public bool DontInheritCommonTasks => this.Project.DontInheritCommonTasks;

        [IgnoreDataMember]
        public bool IsOrderBased => this.Project.IsOrderBased;

        [IgnoreDataMember]
        public string Account => this.Project.Account;

        [IgnoreDataMember]
        public string CostCenter => this.Project.CostCenter;

        [IgnoreDataMember]
        public OrderType OrderType => this.Project.OrderType;

        [IgnoreDataMember]
        public bool IsPrivateSector => this.Project.IsPrivateSector;

        [IgnoreDataMember]
        public bool IsPublicService => this.Project.IsPublicService;

        [IgnoreDataMember]
        public bool IsSupplyOfTemporaryWorkers => this.Project.IsSupplyOfTemporaryWorkers;

        [IgnoreDataMember]
        public bool IsServiceContract => this.Project.IsServiceContract;

        [IgnoreDataMember]
        public bool IsContractToProduceAWork => this.Project.IsContractToProduceAWork;

        [IgnoreDataMember]
        public string ContractId => this.Project.ContractId;

        [IgnoreDataMember]
        public string PlaceOfServiceProvision => this.Project.PlaceOfServiceProvision;

        [IgnoreDataMember]
        public string ManualProjectImage => this.Project.ManualProjectImage;

        [IgnoreDataMember]
        public string AutomaticProjectImage => this.Project.AutomaticProjectImage;

        [IgnoreDataMember]
        public bool IsProjectTimeSet => this.Project.IsProjectTimeSet;

        /// <summary>
        /// The pool and work figures are project totals, not per-entry amounts, so they are
        /// identical on every entry that shares the Project object.
        /// </summary>
        [IgnoreDataMember]
        public Double SharedPool => this.Project.SharedPool;

        [IgnoreDataMember]
        public Double PrivatePool => this.Project.PrivatePool;

        [IgnoreDataMember]
        public Double ScheduledWork => this.Project.ScheduledWork;

        [IgnoreDataMember]
        public Double HoursWorked => this.Project.HoursWorked;

        [IgnoreDataMember]
        public Double AvailableWork => this.Project.AvailableWork;

        /// <summary>
        /// Returns the project's default task, which may differ from this entry's Task.
        /// </summary>
        [IgnoreDataMember]
        public IReportTask DefaultTask => this.Project.DefaultTask;

        [IgnoreDataMember]
        public bool IsDescriptionMandatory => this.Project.IsDescriptionMandatory;

        [IgnoreDataMember]
        public bool ShowAccountingDetails => this.Project.ShowAccountingDetails;

        /// <summary>
        /// This comes from the project, while ProjectTimesApproval on the entry is its own
        /// serialized setting.
        /// </summary>
        [IgnoreDataMember]
        public Boolean HasProjectTimesApproval => this.Project.HasProjectTimesApproval;

        #endregion

        #region Task

        /// <summary>
        /// Task forwards dereference Task without a null check; the constructor's empty
        /// ReportTaskDto makes them return defaults until a real Task is set.
        /// </summary>
        [IgnoreDataMember]
        public string TaskDescription => this.Task.TaskDescription;

        [IgnoreDataMember]
        public Boolean IsTaskDeleted => this.Task.IsTaskDeleted;

        /// <summary>
        /// This comes from the task; WorktimeFactor and BudgetFactor on the entry are separate
        /// stored values.
        /// </summary>
        [IgnoreDataMember]
        public double CostFactor => this.Task.CostFactor;

        [IgnoreDataMember]
        public string TaskName => this.Task.TaskName;

        [IgnoreDataMember]
        public string TaskCode => this.Task.TaskCode;

        [IgnoreDataMember]
        public String WorkTypeNo => this.Task.WorkTypeNo;

        [IgnoreDataMember]
        public String OtherTypeNo => this.Task.OtherTypeNo;

        [IgnoreDataMember]
        public String TaskNameId => this.Task.TaskNameId;

        [IgnoreDataMember]
        public TimeRestriction WorkTimeRestriction => this.Task.WorkTimeRestriction;

        /// <summary>
        /// Null passes through when the task has no per-day maximum.
        /// </summary>
        [IgnoreDataMember]
        public Double? MaxTaskWorkingTimePerDay => this.Task.MaxTaskWorkingTimePerDay;

        [IgnoreDataMember]
        public Int64 TaskBackgroundColor => this.Task.TaskBackgroundColor;

        [IgnoreDataMember]
        public TaskLifeCycle TaskLifeCycle => this.Task.TaskLifeCycle;
        #endregion

        #region Workday

        /// <summary>
        /// Workday forwards dereference Workday directly, and the constructor never creates one, so
        /// each of them throws until Workday is assigned.
        /// </summary>
        [IgnoreDataMember]
        public Boolean HasToWork => this.Workday.HasToWork;

        /// <summary>
        /// The work-model times come from the workday; the entry's Worktime100 and BreakTime100 are
        /// values stored on the entry itself.
        /// </summary>
        [IgnoreDataMember]
        public Double WorkmodelDefinedWorkTime => this.Workday.WorkmodelDefinedWorkTime;

        [IgnoreDataMember]
        public Double WorkmodelDefinedPaidTime => this.Workday.WorkmodelDefinedPaidTime;

        [IgnoreDataMember]
        public Double WorkmodelDefinedBreakTime => this.Workday.WorkmodelDefinedBreakTime;

        /// <summary>
        /// BeginOfWork and EndOfWork are workday values, unrelated in this class to LogonTime and
        /// LogoffTime.
        /// </summary>
        [IgnoreDataMember]
        public DateTime BeginOfWork => this.Workday.BeginOfWork;

        [IgnoreDataMember]
        public DateTime EndOfWork => this.Workday.EndOfWork;

        [IgnoreDataMember]
        public Double EstimatedWorkTime => this.Workday.EstimatedWorkTime;

        [IgnoreDataMember]
        public Double EstimatedPaidTime => this.Workday.EstimatedPaidTime;

        [IgnoreDataMember]
        public Double FractionOfDay => this.Workday.FractionOfDay;

        [IgnoreDataMember]
        public Double EstimatedFractionOfDay => this.Workday.EstimatedFractionOfDay;

        [IgnoreDataMember]
        public Boolean IsShortTimeWorkToday => this.Workday.IsShortTimeWorkToday;

        /// <summary>
        /// The …Regular members are distinct workday values passed through next to their plain
        /// counterparts, such as HasToWorkRegular beside HasToWork; this class does not derive
        /// either from the other.
        /// </summary>
        [IgnoreDataMember]
        public Boolean HasToWorkRegular => this.Workday.HasToWorkRegular;

        [IgnoreDataMember]
        public Double WorkmodelDefinedWorkTimeRegular => this.Workday.WorkmodelDefinedWorkTimeRegular;

        [IgnoreDataMember]
        public Double WorkmodelDefinedPaidTimeRegular => this.Workday.WorkmodelDefinedPaidTimeRegular;

        [IgnoreDataMember]
        public Double WorkmodelDefinedBreakTimeRegular => this.Workday.WorkmodelDefinedBreakTimeRegular;

        [IgnoreDataMember]
        public DateTime BeginOfWorkRegular => this.Workday.BeginOfWorkRegular;

        [IgnoreDataMember]
        public DateTime EndOfWorkRegular => this.Workday.EndOfWorkRegular;

        [IgnoreDataMember]
        public Boolean IsBreakDefinedRegular => this.Workday.IsBreakDefinedRegular;

        [IgnoreDataMember]
        public Double ForceBreakAboveRegular => this.Workday.ForceBreakAboveRegular;

        [IgnoreDataMember]
        public Double EstimatedDurationRegular => this.Workday.EstimatedDurationRegular;

        [IgnoreDataMember]
        public Double EstimatedWorkTimeRegular => this.Workday.EstimatedWorkTimeRegular;

        [IgnoreDataMember]
        public Double EstimatedPaidTimeRegular => this.Workday.EstimatedPaidTimeRegular;

        [IgnoreDataMember]
        public Double EstimatedBreakTimeRegular => this.Workday.EstimatedBreakTimeRegular;

        [IgnoreDataMember]
        public Double FractionOfDayRegular => this.Workday.FractionOfDayRegular;

        [IgnoreDataMember]
        public Double EstimatedFractionOfDayRegular => this.Workday.EstimatedFractionOfDayRegular;

        [IgnoreDataMember]
        public Double WorktimeOffset => this.Workday.WorktimeOffset;

        /// <summary>
        /// After this member, BeginOfCoreTime and EndOfCoreTime are stored on the entry itself as
        /// serialized members rather than read from Workday.
        /// </summary>
        [IgnoreDataMember]
        public Boolean DynamicWorktime => this.Workday.DynamicWorktime;
        
        /// <summary>
        /// is saved in the workday
        /// </summary>
        [DataMember(Order = 460)]
        public DateTime? BeginOfCoreTime { get; set; }

        /// <summary>
        /// is saved in the workday
        /// </summary>
        [DataMember(Order = 460)]
        public DateTime? EndOfCoreTime { get; set; }


        #endregion
        #region Users Additional Data
        /// <summary>
        /// The shift and wage-type settings in this group again read this.User with no null check.
        /// </summary>
        [IgnoreDataMember]
        public Double NightShiftStartTime => this.User.NightShiftStartTime;

        /// <summary>
        /// The user holds two night-shift end times; this class passes both through and does not
        /// choose between them.
        /// </summary>
        [IgnoreDataMember]
        public Double NightShiftEndTime1 => this.User.NightShiftEndTime1;

        [IgnoreDataMember]
        public Double NightShiftEndTime2 => this.User.NightShiftEndTime2;

        /// <summary>
        /// Passed through only; SaturdayWorktimeAm100 and SaturdayWorktimePm100 on the entry are
        /// stored values and are not split using this time here.
        /// </summary>
        [IgnoreDataMember]
        public Double SaturdaySplitTime => this.User.SaturdaySplitTime;

        /// <summary>
        /// The …TypeNo strings are user-level codes, one per kind of time; the entry does not pick
        /// one of them based on Usage.
        /// </summary>
        [IgnoreDataMember]
        public string FixedSalaryTypeNo => this.User.FixedSalaryTypeNo;

        [IgnoreDataMember]
        public string TemporaryHourlyWageTypeNo => this.User.TemporaryHourlyWageTypeNo;

        [IgnoreDataMember]
        public string HourlyWageTypeNo => this.User.HourlyWageTypeNo;

        [IgnoreDataMember]
        public string SicknessTypeNo => this.User.SicknessTypeNo;

        [IgnoreDataMember]
        public string SicknessNotPaidTypeNo => this.User.SicknessNotPaidTypeNo;

        [IgnoreDataMember]
        public string LeaveTypeNo => this.User.LeaveTypeNo;

        [IgnoreDataMember]
        public string SpecialLeaveTypeNo => this.User.SpecialLeaveTypeNo;

        [IgnoreDataMember]
        public string PaidOvertimeTypeNo => this.User.PaidOvertimeTypeNo;

        [IgnoreDataMember]
        public string PaidOfficialBankHolidayTypeNo => this.User.PaidOfficialBankHolidayTypeNo;

        [IgnoreDataMember]
        public string OfficialBankHolidayTypeNo => this.User.OfficialBankHolidayTypeNo;

        [IgnoreDataMember]
        public string SaturdayWorkAmTypeNo => this.User.SaturdayWorkAmTypeNo;

        [IgnoreDataMember]
        public string SaturdayWorkPmTypeNo => this.User.SaturdayWorkPmTypeNo;

        [IgnoreDataMember]
        public string SundayWorkTypeNo => this.User.SundayWorkTypeNo;

        /// <summary>
        /// Nothing here links these codes to the night surcharge values stored on the entry.
        /// </summary>
        [IgnoreDataMember]
        public string NightShiftTypeNo => this.User.NightShiftTypeNo;

        [IgnoreDataMember]
        public string NightShiftCoreTypeNo => this.User.NightShiftCoreTypeNo;

        [IgnoreDataMember]
        public string OvertimeTypeNo => this.User.OvertimeTypeNo;

        [IgnoreDataMember]
        public string OnCallServiceTypeNo => this.User.OnCallServiceTypeNo;

        [IgnoreDataMember]
        public string ShortTimeWorkTypeNo => this.User.ShortTimeWorkTypeNo;

        [IgnoreDataMember]
        public string StatisticLeaveAsDaysTypeNo => this.User.StatisticLeaveAsDaysTypeNo;

        [IgnoreDataMember]
        public String StatisticSickAsDaysTypeNo => this.User.StatisticSickAsDaysTypeNo;

        [IgnoreDataMember]
        public String StatisticRemainingLeaveAsDaysTypeNo => this.User.StatisticRemainingLeaveAsDaysTypeNo;

        [IgnoreDataMember]
        public String StatisticWorkAccountTypeNo => this.User.StatisticWorkAccountTypeNo;

        /// <summary>
        /// The evening and morning shift bounds are doubles from User; EveningSurchargeTime100 and
        /// MorningSurchargeTime100 are stored values and are not computed from them here.
        /// </summary>
        [IgnoreDataMember]
        public string EveningShiftTypeNo => this.User.EveningShiftTypeNo;

        [IgnoreDataMember]
        public double EveningShiftStartTime => this.User.EveningShiftStartTime;

        [IgnoreDataMember]
        public double EveningShiftEndTime => this.User.EveningShiftEndTime;

        [IgnoreDataMember]
        public string MorningShiftTypeNo => this.User.MorningShiftTypeNo;

        [IgnoreDataMember]
        public double MorningShiftStartTime => this.User.MorningShiftStartTime;

        [IgnoreDataMember]
        public double MorningShiftEndTime => this.User.MorningShiftEndTime;

        #endregion

        #region Personal Information

        /// <summary>
        /// Personal data is read from User on each access. It is not serialized as members of the
        /// entry and travels only inside User. It throws while User is null.
        /// </summary>
        [IgnoreDataMember]
        public Gender UserGender => this.User.UserGender;

        [IgnoreDataMember]
        public String UserFirstName => this.User.UserFirstName;

        [IgnoreDataMember]
        public String UserPrefix => this.User.UserPrefix;

        [IgnoreDataMember]
        public String UserLastName => this.User.UserLastName;

        [IgnoreDataMember]
        public String UserSuffix => this.User.UserSuffix;

        [IgnoreDataMember]
        public String UserTitle => this.User.UserTitle;

        [IgnoreDataMember]
        public String UserPhoneNumber => this.User.UserPhoneNumber;

        [IgnoreDataMember]
        public String UserFaxNumber => this.User.UserFaxNumber;

        [IgnoreDataMember]
        public String UserMobileNumber => this.User.UserMobileNumber;

        [IgnoreDataMember]
        public String UserPostcode => this.User.UserPostcode;

        [IgnoreDataMember]
        public String UserCity => this.User.UserCity;

        /// <summary>
        /// This is the country of the user's address; DefaultCountry and RegisteredInCountry are
        /// separate User values.
        /// </summary>
        [IgnoreDataMember]
        public String UserCountry => this.User.UserCountry;

        [IgnoreDataMember]
        public String UserStreet => this.User.UserStreet;

        [IgnoreDataMember]
        public String UserStreetNumber => this.User.UserStreetNumber;

        [IgnoreDataMember]
        public String UserAddressAddition => this.User.UserAddressAddition;

        [IgnoreDataMember]
        public String UserRoomNumber => this.User.UserRoomNumber;

        [IgnoreDataMember]
        public HealthInsuranceType HealthInsuranceType => this.User.HealthInsuranceType;

        [IgnoreDataMember]
        public String HealthInsuranceId => this.User.HealthInsuranceId;

        [IgnoreDataMember]
        public String HealthInsuranceName => this.User.HealthInsuranceName;

        [IgnoreDataMember]
        public String HealthInsurancePolicyNumber => this.User.HealthInsurancePolicyNumber;

        [IgnoreDataMember]
        public String RegisteredInCountry => this.User.RegisteredInCountry;

        /// <summary>
        /// This comes from User, whereas AttendanceTimesApproval is the entry's own serialized
        /// setting; the two are not reconciled here.
        /// </summary>
        [IgnoreDataMember]
        public Boolean HasAttendanceTimesApproval => this.User.HasAttendanceTimesApproval;

        #endregion
    }
}
