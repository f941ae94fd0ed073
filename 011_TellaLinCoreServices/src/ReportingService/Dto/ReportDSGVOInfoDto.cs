/*
 * Presents one reported user's personal, contract and payroll data as a flat, read-only view over
 * a single nested ReportUserDto, plus a few values of its own. Almost every property is a getter
 * that reads the same-named member of User at the moment it is called, so nothing is copied and
 * later changes to User show up on the next read. Only User, LeadingUsers, WorkdaysPerWeek and
 * HoursPerWeek are data members here, so serialization carries the user data once, inside User,
 * together with whatever the ReportAuditEntityDto base contributes. User and LeadingUsers start
 * out null, so User must be assigned before any forwarded property is read.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TellaLin.Core.Services.CustomFieldService;
    using TellaLin.Core.Services.ReportingService.Dto;
    using TellaLin.Enums.Users;

    /// <summary>
    /// IsReference = true makes DataContractSerializer write each object once with an id and refer
    /// back to it afterwards, so a ReportUserDto or leading user shared by several reports keeps
    /// its identity after a round trip instead of being duplicated.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportDSGVOInfoDto : ReportAuditEntityDto, IReportDSGVOInfo
    {
        /* ####################################### OVERALL ####################################################################### */
        public ReportDSGVOInfoDto() : base() { }


        /* ####################################### USER - PROPERTIES ####################################################################### */
        [DataMember] public ReportUserDto User { get; set; }


        /* ####################################### USER - INHERITED - PROPERTIES ####################################################################### */
        [IgnoreDataMember] public Guid UserId { get => User.UserId; }

        /// <summary>
        /// Like every forwarding getter here, this dereferences User with no null check, so reading
        /// it on a freshly constructed instance throws NullReferenceException, because the
        /// constructor leaves User unset.
        /// </summary>
        [IgnoreDataMember] public string LogonName { get => User.LogonName; }

        [IgnoreDataMember] public string UserName { get => User.UserName; }

        [IgnoreDataMember] public string PersonnelNumber { get => User.PersonnelNumber; }

        /// <summary>
        /// Value-type results such as this double are read from User on each call; there is no
        /// setter, so to change a value a caller has to change it on User itself.
        /// </summary>
        [IgnoreDataMember] public double DefaultOvertimeStartsAt { get => User.DefaultOvertimeStartsAt; }

        [IgnoreDataMember] public bool DefaultExceptionForMinusWorkingTimeAccount { get => User.DefaultExceptionForMinusWorkingTimeAccount; }

        /// <summary>
        /// Enum values from TellaLin.Enums.Users pass through unchanged; this class does no mapping
        /// or validation of them.
        /// </summary>
        [IgnoreDataMember] public LeaveCarryForward DefaultLeaveCarryForward { get => User.DefaultLeaveCarryForward; }

        [IgnoreDataMember] public LeaveExpiration DefaultLeaveExpiration { get => User.DefaultLeaveExpiration; }

        /// <summary>
        /// Uses the same UserRights type as ReportLeadingUserDto.Rights, so the user's rights and
        /// those of the leading users in LeadingUsers can be compared directly.
        /// </summary>
        [IgnoreDataMember] public UserRights Rights { get => User.Rights; }

        [IgnoreDataMember] public OvertimeCutMode DefaultOvertimeCutMode { get => User.DefaultOvertimeCutMode; }

        [IgnoreDataMember] public bool DefaultIsPaidOvertimeCalculated { get => User.DefaultIsPaidOvertimeCalculated; }

        /// <summary>
        /// DateTime is a value type, so this returns User's value as it is at call time; unlike
        /// DateOfJoining and DateOfLeaving it is not nullable, so it always yields some date.
        /// </summary>
        [IgnoreDataMember] public DateTime DefaultBeginOfWork { get => User.DefaultBeginOfWork; }

        [IgnoreDataMember] public double PreviousOvertime { get => User.PreviousOvertime; }

        [IgnoreDataMember] public double PreviousSickdays { get => User.PreviousSickdays; }

        [IgnoreDataMember] public string SaveAsName { get => User.SaveAsName; }

        [IgnoreDataMember] public double DefaultChargingJourneyTime { get => User.DefaultChargingJourneyTime; }

        [IgnoreDataMember] public Guid DefaultRegionId { get => User.DefaultRegionId; }

        [IgnoreDataMember] public string DefaultRegion { get => User.DefaultRegion; }

        [IgnoreDataMember] public Guid DefaultCountryId { get => User.DefaultCountryId; }

        [IgnoreDataMember] public string DefaultCountry { get => User.DefaultCountry; }

        [IgnoreDataMember] public double DefaultAnnualLeaveAsDays { get => User.DefaultAnnualLeaveAsDays; }

        /// <summary>
        /// Nullable members keep their nullability: a null on User stays null here, with no
        /// fallback to a related non-null value such as DefaultAnnualLeaveAsDays.
        /// </summary>
        [IgnoreDataMember] public double? DefaultAnnualLeave { get => User.DefaultAnnualLeave; }

        [IgnoreDataMember] public LeaveCalculation DefaultLeaveCalculation { get => User.DefaultLeaveCalculation; }

        [IgnoreDataMember] public LeaveCalculation DefaultPreviousLeaveCalculation { get => User.DefaultPreviousLeaveCalculation; }

        [IgnoreDataMember] public double DefaultLeavePerDay { get => User.DefaultLeavePerDay; }

        [IgnoreDataMember] public double? DefaultPaidTime { get => User.DefaultPaidTime; }

        [IgnoreDataMember] public WagePayment DefaultWagePayment { get => User.DefaultWagePayment; }

        [IgnoreDataMember] public double DefaultLowerOvertimeLimit { get => User.DefaultLowerOvertimeLimit; }

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnWorkingTimeModel { get => User.IsDefaultWagePaymentBasedOnWorkingTimeModel; }

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours { get => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours; }

        /// <summary>
        /// Reading this in compiled code raises an obsolete warning, but the member still forwards
        /// to User like its neighbours and remains part of the public surface.
        /// </summary>
        [IgnoreDataMember] [Obsolete("Only used for backwards compatibility")] public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours { get => User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours; }

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours { get => User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours; }

        [IgnoreDataMember] public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit { get => User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit; }

        [IgnoreDataMember] public double DefaultMaximumOvertime { get => User.DefaultMaximumOvertime; }

        /// <summary>
        /// Property and type share the name LeaveSettting as spelled; renaming either changes the
        /// public surface of this class.
        /// </summary>
        [IgnoreDataMember] public LeaveSettting LeaveSettting { get => User.LeaveSettting; }

        [IgnoreDataMember] public double DefaultRemainingLeaveAsDays { get => User.DefaultRemainingLeaveAsDays; }

        [IgnoreDataMember] public double DefaultAdditionalLeaveAsDays { get => User.DefaultAdditionalLeaveAsDays; }

        [IgnoreDataMember] public DateTime? LastSyncTime { get => User.LastSyncTime; }

        [IgnoreDataMember] public UserAccountType UserAccountType { get => User.UserAccountType; }

        /// <summary>
        /// Shares its name with ReportLeadingUserDto.Email, but that one is a stored property while
        /// this one is read from User.
        /// </summary>
        [IgnoreDataMember] public string Email { get => User.Email; }

        [IgnoreDataMember] public bool IsUserInCoverage { get => User.IsUserInCoverage; }

        [IgnoreDataMember] public string TimeZone { get => User.TimeZone; }

        /// <summary>
        /// The personal and banking fields that follow are not data members here, so they reach the
        /// serialized output only inside User; anything that changes what is sent for them has to
        /// change ReportUserDto's contract, not this class.
        /// </summary>
        [IgnoreDataMember] public string BirthName { get => User.BirthName; }

        [IgnoreDataMember] public string PrivatePostalAddress { get => User.PrivatePostalAddress; }

        [IgnoreDataMember] public DateTime? Birthday { get => User.Birthday; }

        [IgnoreDataMember] public string Birthplace { get => User.Birthplace; }

        [IgnoreDataMember] public string Nationality { get => User.Nationality; }

        [IgnoreDataMember] public DateTime? DateOfJoining { get => User.DateOfJoining; }

        [IgnoreDataMember] public string InsurancePolicyNumber { get => User.InsurancePolicyNumber; }

        [IgnoreDataMember] public bool IsMainJob { get => User.IsMainJob; }

        [IgnoreDataMember] public bool HasOtherJobs { get => User.HasOtherJobs; }

        [IgnoreDataMember] public string JobDescription { get => User.JobDescription; }

        [IgnoreDataMember] public string BankingInstitut { get => User.BankingInstitut; }

        [IgnoreDataMember] public string InternationalBankAccountNumber { get => User.InternationalBankAccountNumber; }

        [IgnoreDataMember] public string BankIdentifierCode { get => User.BankIdentifierCode; }

        /// <summary>
        /// HourlyWage and Salary are both forwarded as plain doubles; this class does not pick one
        /// based on the wage payment flags above.
        /// </summary>
        [IgnoreDataMember] public double HourlyWage { get => User.HourlyWage; }

        [IgnoreDataMember] public double Salary { get => User.Salary; }

        [IgnoreDataMember] public WorkContract DefaultWorkContract { get => User.DefaultWorkContract; }

        /// <summary>
        /// The four ByDefault flags are read independently from User; nothing here checks that only
        /// one of them is true.
        /// </summary>
        [IgnoreDataMember] public bool IsEmployeeByDefault { get => User.IsEmployeeByDefault; }

        [IgnoreDataMember] public bool IsFreelancerByDefault { get => User.IsFreelancerByDefault; }

        [IgnoreDataMember] public bool IsWageworkerByDefault { get => User.IsWageworkerByDefault; }

        [IgnoreDataMember] public bool IsShiftworkerByDefault { get => User.IsShiftworkerByDefault; }

        [IgnoreDataMember] public double? DefaultAdditionalLeave { get => User.DefaultAdditionalLeave; }

        [IgnoreDataMember] public double? DefaultRemainingLeave { get => User.DefaultRemainingLeave; }

        [IgnoreDataMember] public double DefaultPreviousLeavePerDay { get => User.DefaultPreviousLeavePerDay; }

        [IgnoreDataMember] public DateTime? DateOfLeaving { get => User.DateOfLeaving; }

        /// <summary>
        /// Each unit appears twice, as a name string here and as a Guid id further down; both come
        /// from User and are not checked against each other here.
        /// </summary>
        [IgnoreDataMember] public string Team { get => User.Team; }

        [IgnoreDataMember] public string Department { get => User.Department; }

        [IgnoreDataMember] public string Branch { get => User.Branch; }

        [IgnoreDataMember] public string UserCode { get => User.UserCode; }

        [IgnoreDataMember] public Guid TeamId { get => User.TeamId; }

        [IgnoreDataMember] public Guid DepartmentId { get => User.DepartmentId; }

        [IgnoreDataMember] public Guid BranchId { get => User.BranchId; }

        /// <summary>
        /// FirstEntry, LastEntry and LockedUpTo may be null, so code using them must handle null
        /// rather than expect a default date.
        /// </summary>
        [IgnoreDataMember] public DateTime? FirstEntry { get => User.FirstEntry; }

        [IgnoreDataMember] public DateTime? LastEntry { get => User.LastEntry; }

        [IgnoreDataMember] public DateTime? LockedUpTo { get => User.LockedUpTo; }

        [IgnoreDataMember] public string FurtherUserInformation { get => User.FurtherUserInformation; }

        /// <summary>
        /// Shift boundaries are doubles forwarded as stored on User; this class does not define
        /// their unit or convert them.
        /// </summary>
        [IgnoreDataMember] public double NightShiftStartTime { get => User.NightShiftStartTime; }

        [IgnoreDataMember] public double NightShiftEndTime1 { get => User.NightShiftEndTime1; }

        [IgnoreDataMember] public double NightShiftEndTime2 { get => User.NightShiftEndTime2; }

        [IgnoreDataMember] public double SaturdaySplitTime { get => User.SaturdaySplitTime; }

        /// <summary>
        /// The TypeNo strings below are forwarded verbatim, including null or empty values, with no
        /// lookup or formatting.
        /// </summary>
        [IgnoreDataMember] public string FixedSalaryTypeNo { get => User.FixedSalaryTypeNo; }

        [IgnoreDataMember] public string TemporaryHourlyWageTypeNo { get => User.TemporaryHourlyWageTypeNo; }

        [IgnoreDataMember] public string HourlyWageTypeNo { get => User.HourlyWageTypeNo; }

        [IgnoreDataMember] public string SicknessTypeNo { get => User.SicknessTypeNo; }

        [IgnoreDataMember] public string SicknessNotPaidTypeNo { get => User.SicknessNotPaidTypeNo; }

        [IgnoreDataMember] public string LeaveTypeNo { get => User.LeaveTypeNo; }

        [IgnoreDataMember] public string SpecialLeaveTypeNo { get => User.SpecialLeaveTypeNo; }

        [IgnoreDataMember] public string PaidOvertimeTypeNo { get => User.PaidOvertimeTypeNo; }

        [IgnoreDataMember] public string PaidOfficialBankHolidayTypeNo { get => User.PaidOfficialBankHolidayTypeNo; }

        [IgnoreDataMember] public string OfficialBankHolidayTypeNo { get => User.OfficialBankHolidayTypeNo; }

        [IgnoreDataMember] public string SaturdayWorkAmTypeNo { get => User.SaturdayWorkAmTypeNo; }

        [IgnoreDataMember] public string SaturdayWorkPmTypeNo { get => User.SaturdayWorkPmTypeNo; }

        [IgnoreDataMember] public string SundayWorkTypeNo { get => User.SundayWorkTypeNo; }

        [IgnoreDataMember] public string NightShiftTypeNo { get => User.NightShiftTypeNo; }

        [IgnoreDataMember] public string NightShiftCoreTypeNo { get => User.NightShiftCoreTypeNo; }

        [IgnoreDataMember] public string OvertimeTypeNo { get => User.OvertimeTypeNo; }

        [IgnoreDataMember] public string OnCallServiceTypeNo { get => User.OnCallServiceTypeNo; }

        [IgnoreDataMember] public string ShortTimeWorkTypeNo { get => User.ShortTimeWorkTypeNo; }

        [IgnoreDataMember] public string StatisticLeaveAsDaysTypeNo { get => User.StatisticLeaveAsDaysTypeNo; }

        [IgnoreDataMember] public string StatisticSickAsDaysTypeNo { get => User.StatisticSickAsDaysTypeNo; }

        [IgnoreDataMember] public string StatisticRemainingLeaveAsDaysTypeNo { get => User.StatisticRemainingLeaveAsDaysTypeNo; }

        [IgnoreDataMember] public string StatisticWorkAccountTypeNo { get => User.StatisticWorkAccountTypeNo; }

        [IgnoreDataMember] public string EveningShiftTypeNo { get => User.EveningShiftTypeNo; }

        [IgnoreDataMember] public double EveningShiftStartTime { get => User.EveningShiftStartTime; }

        [IgnoreDataMember] public double EveningShiftEndTime { get => User.EveningShiftEndTime; }

        [IgnoreDataMember] public string MorningShiftTypeNo { get => User.MorningShiftTypeNo; }

        [IgnoreDataMember] public double MorningShiftStartTime { get => User.MorningShiftStartTime; }

        [IgnoreDataMember] public double MorningShiftEndTime { get => User.MorningShiftEndTime; }

        /// <summary>
        /// Gender and the name parts after it are forwarded separately; this class composes no
        /// display string from them.
        /// </summary>
        [IgnoreDataMember] public Gender UserGender { get => User.UserGender; }

        [IgnoreDataMember] public string UserFirstName { get => User.UserFirstName; }

        [IgnoreDataMember] public string UserPrefix { get => User.UserPrefix; }

        [IgnoreDataMember] public string UserLastName { get => User.UserLastName; }

        [IgnoreDataMember] public string UserSuffix { get => User.UserSuffix; }

        [IgnoreDataMember] public string UserTitle { get => User.UserTitle; }

        [IgnoreDataMember] public string UserPhoneNumber { get => User.UserPhoneNumber; }

        [IgnoreDataMember] public string UserFaxNumber { get => User.UserFaxNumber; }

        [IgnoreDataMember] public string UserMobileNumber { get => User.UserMobileNumber; }

        [IgnoreDataMember] public string UserPostcode { get => User.UserPostcode; }

        [IgnoreDataMember] public string UserCity { get => User.UserCity; }

        [IgnoreDataMember] public string UserCountry { get => User.UserCountry; }

        [IgnoreDataMember] public string UserStreet { get => User.UserStreet; }

        [IgnoreDataMember] public string UserStreetNumber { get => User.UserStreetNumber; }

        [IgnoreDataMember] public string UserAddressAddition { get => User.UserAddressAddition; }

        [IgnoreDataMember] public string UserRoomNumber { get => User.UserRoomNumber; }

        /// <summary>
        /// HealthInsuranceType is an enum while the id, name and policy number after it are free
        /// strings, all taken from User without cross-checks.
        /// </summary>
        [IgnoreDataMember] public HealthInsuranceType HealthInsuranceType { get => User.HealthInsuranceType; }

        [IgnoreDataMember] public string HealthInsuranceId { get => User.HealthInsuranceId; }

        [IgnoreDataMember] public string HealthInsuranceName { get => User.HealthInsuranceName; }

        [IgnoreDataMember] public string HealthInsurancePolicyNumber { get => User.HealthInsurancePolicyNumber; }

        [IgnoreDataMember] public string RegisteredInCountry { get => User.RegisteredInCountry; }

        /// <summary>
        /// Last forwarded member; a member added to User that should appear here needs its own
        /// getter, since nothing in this class maps members automatically.
        /// </summary>
        [IgnoreDataMember] public bool HasAttendanceTimesApproval { get => User.HasAttendanceTimesApproval; }


        /* ####################################### USER - ADDITIONAL - PROPERTIES ####################################################################### */
        [DataMember] public List<ReportLeadingUserDto> LeadingUsers { get; set; }

        /// <summary>
        /// Unlike the members above, this value is stored on the object itself and serialized
        /// separately; it is 0 until whoever builds the report sets it, and stays 0 after
        /// deserialization if the member is absent.
        /// </summary>
        [DataMember] public double WorkdaysPerWeek { get; set; }

        /// <summary>
        /// Stored and serialized like WorkdaysPerWeek; no relation between the two is enforced, so
        /// 5 days with 0 hours is accepted.
        /// </summary>
        [DataMember] public double HoursPerWeek { get; set; }
    }
}
