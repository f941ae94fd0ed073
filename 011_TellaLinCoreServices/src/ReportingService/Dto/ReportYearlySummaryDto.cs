/*
 * Holds one user's yearly leave and sickness figures for reporting and carries them through
 * data-contract serialization. Only the members marked [DataMember] are written: the yearly
 * figures plus one nested User object. Every user-related property further down is a read-only
 * getter that reads from User at call time, so no user value is stored twice and each one follows
 * whatever User currently is. Those getters dereference User without a null check, so User must be
 * non-null before any of them is read. The constructor sets it, but a deserialized or reassigned
 * instance can break that.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
   /// <summary>
   /// IsReference = true makes DataContractSerializer write identifiers and references. An instance
   /// reached twice in one graph is then written once and restored as one shared object, and cycles
   /// do not recurse without end. [Serializable] separately marks the type for field-based runtime
   /// serialization.
   /// </summary>
   [Serializable]
   [DataContract(IsReference = true)]
   public class ReportYearlySummaryDto : ReportAuditEntityDto, IReportYearlySummary
   {
      /// <summary>
      /// Chains to the base constructor first, then fills User so the forwarding getters below work
      /// on a freshly created instance. DataContractSerializer does not run constructors when it
      /// creates objects. After deserialization, User is whatever the stream held, and if that was
      /// null or absent, every forwarding getter throws NullReferenceException.
      /// </summary>
      public ReportYearlySummaryDto()
          : base()
      {
         User = new ReportUserDto();
      }

      /// <summary>
      /// This is the only serialized source of user data. Its public setter accepts any instance,
      /// including null, and from then on the forwarding getters read the new object. Keeping the
      /// concrete ReportUserDto type here tells the serializer which contract to write.
      /// </summary>
      [DataMember]
      public ReportUserDto User { get; set; }
      /// <summary>
      /// The explicit implementation lets the interface expose User as IReportUser while the public
      /// property keeps the concrete ReportUserDto type. The implicit conversion compiles only
      /// because ReportUserDto implements IReportUser.
      /// </summary>
      [IgnoreDataMember]
      IReportUser IReportYearlySummary.User { get { return User; } }

      /// <summary>
      /// Nullable figures like this one are written as an explicit nil when unset, which keeps "no
      /// value" apart from zero. Their non-nullable companions, such as
      /// RemainingLeaveAsDaysUntilExpiration, default to 0 and cannot express that. Nothing in this
      /// class derives one from the other, so whoever fills the DTO must set both.
      /// </summary>
      [DataMember]
      public Double? RemainingLeaveUntilExpiration { get; set; }

      [DataMember]
      public Guid YearlySummaryStaticsId { get; set; }

      [DataMember]
      public Double SickNotPaidAsDaysInYear { get; set; }

      [DataMember]
      public Double SickCompleteAsDaysInYear { get; set; }

      [DataMember]
      public Double? RemainingLeaveNewPeriod { get; set; }

      [DataMember]
      public Double LeaveInYear { get; set; }

      [DataMember]
      public Double LeaveInYearUntilExpiration { get; set; }

      [DataMember]
      public Double LeaveInYearNewPeriod { get; set; }

      [DataMember]
      public Double? AdditionalLeave { get; set; }

      [DataMember]
      public Int32 Year { get; set; }

      /// <summary>
      /// LeaveCarryForward, LeaveExpiration, LeaveCalculation and LeavePerDay are stored here for
      /// the year, independently of the Default… values forwarded from User. Nothing in this class
      /// copies or compares the two groups, so they can differ.
      /// </summary>
      [DataMember]
      public LeaveCarryForward LeaveCarryForward { get; set; }

      [DataMember]
      public LeaveExpiration LeaveExpiration { get; set; }

      /// <summary>
      /// Start and end are plain DateTime values. Nothing checks that start precedes end or that
      /// either date lies within Year, and an unset one stays DateTime.MinValue.
      /// </summary>
      [DataMember]
      public DateTime StartOfYearlySummary { get; set; }

      [DataMember]
      public DateTime EndOfYearlySummary { get; set; }

      [DataMember]
      public DateTime LeaveExpirationDate { get; set; }

      [DataMember]
      public Double AdditionalLeaveAsDays { get; set; }

      [DataMember]
      public Double LeavePerDay { get; set; }

      [DataMember]
      public LeaveCalculation LeaveCalculation { get; set; }

      [DataMember]
      public Double? AnnualLeave { get; set; }

      [DataMember]
      public Double AnnualLeaveAsDays { get; set; }

      [DataMember]
      public Double LeaveAsDaysInYear { get; set; }

      [DataMember]
      public Double LeaveAsDaysInYearUntilExpiration { get; set; }

      [DataMember]
      public Double LeaveAsDaysInYearNewPeriod { get; set; }

      [DataMember]
      public Double SickAsDaysInYear { get; set; }

      [DataMember]
      public Double RemainingLeaveAsDaysUntilExpiration { get; set; }

      [DataMember]
      public Double RemainingLeaveAsDaysNewPeriod { get; set; }

      /// <summary>
      /// These six members share Order = 620. DataContractSerializer writes base-class members
      /// first, then members without an Order in alphabetical order, then ordered members by Order
      /// and by name within equal Order. The element sequence therefore ends with ConvertedLeave,
      /// ConvertedLeaveAsDays, ConvertedReducedLeaveAsDaysUntilExpiration,
      /// ConvertedReducedLeaveUntilExpiration, DefaultAnnualLeave, DefaultAnnualLeaveAsDays. A new
      /// member added without an Order lands before this block, and changing the Order shifts the
      /// sequence that data contract readers expect.
      /// </summary>
      [DataMember(Order = 620)]
      public Double ConvertedLeaveAsDays { get; set; }

      [DataMember(Order = 620)]
      public Double? ConvertedLeave { get; set; }

      [DataMember(Order = 620)]
      public Double ConvertedReducedLeaveAsDaysUntilExpiration { get; set; }

      [DataMember(Order = 620)]
      public Double? ConvertedReducedLeaveUntilExpiration { get; set; }

      /// <summary>
      /// DefaultAnnualLeave and DefaultAnnualLeaveAsDays are stored yearly values, unlike the
      /// Default… getters below, which all read from User. The two groups are not linked.
      /// </summary>
      [DataMember(Order = 620)]
      public Double DefaultAnnualLeaveAsDays { get; set; }

      [DataMember(Order = 620)]
      public Double? DefaultAnnualLeave { get; set; }

      #region IReportUser Members

      /// <summary>
      /// Every getter in this region forwards to the same-named member of User at the moment it is
      /// read. Results change as soon as User or its fields change, and each getter throws
      /// NullReferenceException if User is null. With [DataContract] on the class, only
      /// [DataMember] members are written, so these getters add nothing to the serialized form.
      /// IgnoreDataMember states that for serializers that would otherwise pick up public
      /// properties.
      /// </summary>
      [IgnoreDataMember]
      public Guid UserId { get { return User.UserId; } }

      [IgnoreDataMember]
      public string LogonName { get { return User.LogonName; } }

      [IgnoreDataMember]
      public string UserName { get { return User.UserName; } }

      [IgnoreDataMember]
      public string PersonnelNumber { get { return User.PersonnelNumber; } }

      [IgnoreDataMember]
      public double DefaultOvertimeStartsAt { get { return User.DefaultOvertimeStartsAt; } }

      [IgnoreDataMember]
      public bool DefaultExceptionForMinusWorkingTimeAccount { get { return User.DefaultExceptionForMinusWorkingTimeAccount; } }

      [IgnoreDataMember]
      public LeaveCarryForward DefaultLeaveCarryForward { get { return User.DefaultLeaveCarryForward; } }

      [IgnoreDataMember]
      public LeaveExpiration DefaultLeaveExpiration { get { return User.DefaultLeaveExpiration; } }

      [IgnoreDataMember]
      public UserRights Rights { get { return User.Rights; } }

      [IgnoreDataMember]
      public OvertimeCutMode DefaultOvertimeCutMode { get { return User.DefaultOvertimeCutMode; } }

      [IgnoreDataMember]
      public bool DefaultIsPaidOvertimeCalculated { get { return User.DefaultIsPaidOvertimeCalculated; } }

      [IgnoreDataMember]
      public DateTime DefaultBeginOfWork { get { return User.DefaultBeginOfWork; } }

      [IgnoreDataMember]
      public double PreviousOvertime { get { return User.PreviousOvertime; } }

      [IgnoreDataMember]
      public double PreviousSickdays { get { return User.PreviousSickdays; } }

      [IgnoreDataMember]
      public string SaveAsName { get { return User.SaveAsName; } }

      [IgnoreDataMember]
      public double DefaultChargingJourneyTime { get { return User.DefaultChargingJourneyTime; } }

      [IgnoreDataMember]
      public Guid DefaultRegionId { get { return User.DefaultRegionId; } }

      [IgnoreDataMember]
      public string DefaultRegion { get { return User.DefaultRegion; } }

      [IgnoreDataMember]
      public Guid DefaultCountryId { get { return User.DefaultCountryId; } }

      [IgnoreDataMember]
      public string DefaultCountry { get { return User.DefaultCountry; } }

      [IgnoreDataMember]
      public LeaveCalculation DefaultLeaveCalculation { get { return User.DefaultLeaveCalculation; } }

      [IgnoreDataMember]
      public double DefaultLeavePerDay { get { return User.DefaultLeavePerDay; } }

      [IgnoreDataMember]
      public WagePayment DefaultWagePayment { get { return User.DefaultWagePayment; } }

      [IgnoreDataMember]
      public double DefaultLowerOvertimeLimit { get { return User.DefaultLowerOvertimeLimit; } }

      [IgnoreDataMember]
      public bool IsDefaultWagePaymentBasedOnWorkingTimeModel { get { return User.IsDefaultWagePaymentBasedOnWorkingTimeModel; } }

      [IgnoreDataMember]
      public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours { get { return User.IsDefaultWagePaymentBasedOnFixedQuotaOfHours; } }

      /// <summary>
      /// Still forwards to User like its neighbours. The Obsolete attribute flags every reference
      /// to this property with the given message, but the value itself is still read live from
      /// User.
      /// </summary>
      [IgnoreDataMember, Obsolete("Only used for backwards compatibility")]
      public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours { get { return User.IsDefaultWagePaymentBasedOnMaxQuotaOfHours; } }

      [IgnoreDataMember]
      public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit { get { return User.IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit; } }

      [IgnoreDataMember]
      public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours { get { return User.IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours; } }

      [IgnoreDataMember]
      public double DefaultMaximumOvertime { get { return User.DefaultMaximumOvertime; } }

      [IgnoreDataMember]
      public LeaveSettting LeaveSettting { get { return User.LeaveSettting; } }

      [IgnoreDataMember]
      public double DefaultRemainingLeaveAsDays { get { return User.DefaultRemainingLeaveAsDays; } }

      [IgnoreDataMember]
      public double DefaultAdditionalLeaveAsDays { get { return User.DefaultAdditionalLeaveAsDays; } }

      [IgnoreDataMember]
      public DateTime? LastSyncTime { get { return User.LastSyncTime; } }

      [IgnoreDataMember]
      public UserAccountType UserAccountType { get { return User.UserAccountType; } }

      [IgnoreDataMember]
      public string Email { get { return User.Email; } }

      [IgnoreDataMember]
      public bool IsUserInCoverage { get { return User.IsUserInCoverage; } }

      /// <summary>
      /// Forwarded as a plain string; no parsing or validation happens here.
      /// </summary>
      [IgnoreDataMember]
      public string TimeZone { get { return User.TimeZone; } }
      /// <summary>
      /// The personal, insurance and bank details that follow are forwarded unchanged. A null
      /// string or a null date on User comes back as null here.
      /// </summary>
      [IgnoreDataMember]
      public string BirthName { get { return User.BirthName; } }

      [IgnoreDataMember]
      public string PrivatePostalAddress { get { return User.PrivatePostalAddress; } }

      [IgnoreDataMember]
      public DateTime? Birthday { get { return User.Birthday; } }

      [IgnoreDataMember]
      public string Birthplace { get { return User.Birthplace; } }

      [IgnoreDataMember]
      public string Nationality { get { return User.Nationality; } }

      [IgnoreDataMember]
      public DateTime? DateOfJoining { get { return User.DateOfJoining; } }

      [IgnoreDataMember]
      public string InsurancePolicyNumber { get { return User.InsurancePolicyNumber; } }

      [IgnoreDataMember]
      public bool IsMainJob { get { return User.IsMainJob; } }

      [IgnoreDataMember]
      public bool HasOtherJobs { get { return User.HasOtherJobs; } }

      [IgnoreDataMember]
      public string JobDescription { get { return User.JobDescription; } }

      [IgnoreDataMember]
      public string BankingInstitut { get { return User.BankingInstitut; } }

      [IgnoreDataMember]
      public string InternationalBankAccountNumber { get { return User.InternationalBankAccountNumber; } }

      [IgnoreDataMember]
      public string BankIdentifierCode { get { return User.BankIdentifierCode; } }

      [IgnoreDataMember]
      public double HourlyWage { get { return User.HourlyWage; } }

      [IgnoreDataMember]
      public double Salary { get { return User.Salary; } }

      [IgnoreDataMember]
      public LeaveCalculation DefaultPreviousLeaveCalculation { get { return User.DefaultPreviousLeaveCalculation; } }

      [IgnoreDataMember]
      public double? DefaultPaidTime { get { return User.DefaultPaidTime; } }

      [IgnoreDataMember]
      public WorkContract DefaultWorkContract { get { return User.DefaultWorkContract; } }

      [IgnoreDataMember]
      public bool IsEmployeeByDefault { get { return User.IsEmployeeByDefault; } }

      [IgnoreDataMember]
      public bool IsFreelancerByDefault { get { return User.IsFreelancerByDefault; } }

      [IgnoreDataMember]
      public bool IsWageworkerByDefault { get { return User.IsWageworkerByDefault; } }

      [IgnoreDataMember]
      public bool IsShiftworkerByDefault { get { return User.IsShiftworkerByDefault; } }

      [IgnoreDataMember]
      public double? DefaultAdditionalLeave { get { return User.DefaultAdditionalLeave; } }

      [IgnoreDataMember]
      public double? DefaultRemainingLeave { get { return User.DefaultRemainingLeave; } }

      [IgnoreDataMember]
      public double DefaultPreviousLeavePerDay { get { return User.DefaultPreviousLeavePerDay; } }

      /// <summary>
      /// DateOfLeaving, FirstEntry, LastEntry and LockedUpTo are nullable, so a missing date on
      /// User surfaces as null rather than DateTime.MinValue.
      /// </summary>
      [IgnoreDataMember]
      public DateTime? DateOfLeaving { get { return User.DateOfLeaving; } }

      [IgnoreDataMember]
      public string Team { get { return User.Team; } }

      [IgnoreDataMember]
      public string Department { get { return User.Department; } }

      [IgnoreDataMember]
      public string Branch { get { return User.Branch; } }

      [IgnoreDataMember]
      public string UserCode { get { return User.UserCode; } }

      [IgnoreDataMember]
      public Guid TeamId { get { return User.TeamId; } }

      [IgnoreDataMember]
      public Guid DepartmentId { get { return User.DepartmentId; } }

      [IgnoreDataMember]
      public Guid BranchId { get { return User.BranchId; } }

      [IgnoreDataMember]
      public string FurtherUserInformation { get { return User.FurtherUserInformation; } }

      [IgnoreDataMember]
      public DateTime? FirstEntry { get { return User.FirstEntry; } }

      [IgnoreDataMember]
      public DateTime? LastEntry { get { return User.LastEntry; } }

      [IgnoreDataMember]
      public DateTime? LockedUpTo { get { return User.LockedUpTo; } }

      /// <summary>
      /// Shift and split times are forwarded as doubles exactly as User holds them. No unit
      /// conversion or range check is applied here.
      /// </summary>
      [IgnoreDataMember]
      public double NightShiftStartTime { get { return User.NightShiftStartTime; } }

      [IgnoreDataMember]
      public double NightShiftEndTime1 { get { return User.NightShiftEndTime1; } }

      [IgnoreDataMember]
      public double NightShiftEndTime2 { get { return User.NightShiftEndTime2; } }

      [IgnoreDataMember]
      public double SaturdaySplitTime { get { return User.SaturdaySplitTime; } }

      /// <summary>
      /// The …TypeNo members are strings passed through as-is. A null on User reaches callers
      /// unchanged.
      /// </summary>
      [IgnoreDataMember]
      public string FixedSalaryTypeNo { get { return User.FixedSalaryTypeNo; } }

      [IgnoreDataMember]
      public string TemporaryHourlyWageTypeNo { get { return User.TemporaryHourlyWageTypeNo; } }

      [IgnoreDataMember]
      public string HourlyWageTypeNo { get { return User.HourlyWageTypeNo; } }

      [IgnoreDataMember]
      public string SicknessTypeNo { get { return User.SicknessTypeNo; } }

      [IgnoreDataMember]
      public string SicknessNotPaidTypeNo { get { return User.SicknessNotPaidTypeNo; } }

      [IgnoreDataMember]
      public string LeaveTypeNo { get { return User.LeaveTypeNo; } }

      [IgnoreDataMember]
      public string SpecialLeaveTypeNo { get { return User.SpecialLeaveTypeNo; } }

      [IgnoreDataMember]
      public string PaidOvertimeTypeNo { get { return User.PaidOvertimeTypeNo; } }

      [IgnoreDataMember]
      public string PaidOfficialBankHolidayTypeNo { get { return User.PaidOfficialBankHolidayTypeNo; } }

      [IgnoreDataMember]
      public string OfficialBankHolidayTypeNo { get { return User.OfficialBankHolidayTypeNo; } }

      [IgnoreDataMember]
      public string SaturdayWorkAmTypeNo { get { return User.SaturdayWorkAmTypeNo; } }

      [IgnoreDataMember]
      public string SaturdayWorkPmTypeNo { get { return User.SaturdayWorkPmTypeNo; } }

      [IgnoreDataMember]
      public string SundayWorkTypeNo { get { return User.SundayWorkTypeNo; } }

      [IgnoreDataMember]
      public string NightShiftTypeNo { get { return User.NightShiftTypeNo; } }

      [IgnoreDataMember]
      public string NightShiftCoreTypeNo { get { return User.NightShiftCoreTypeNo; } }

      [IgnoreDataMember]
      public string OvertimeTypeNo { get { return User.OvertimeTypeNo; } }

      [IgnoreDataMember]
      public string OnCallServiceTypeNo { get { return User.OnCallServiceTypeNo; } }

      [IgnoreDataMember]
      public string ShortTimeWorkTypeNo { get { return User.ShortTimeWorkTypeNo; } }

      [IgnoreDataMember]
      public string StatisticLeaveAsDaysTypeNo { get { return User.StatisticLeaveAsDaysTypeNo; } }

      [IgnoreDataMember]
      public string StatisticSickAsDaysTypeNo { get { return User.StatisticSickAsDaysTypeNo; } }

      [IgnoreDataMember]
      public string StatisticRemainingLeaveAsDaysTypeNo { get { return User.StatisticRemainingLeaveAsDaysTypeNo; } }

      [IgnoreDataMember]
      public string StatisticWorkAccountTypeNo { get { return User.StatisticWorkAccountTypeNo; } }

      [IgnoreDataMember]
      public string EveningShiftTypeNo { get { return User.EveningShiftTypeNo; } }

      [IgnoreDataMember]
      public double EveningShiftStartTime { get { return User.EveningShiftStartTime; } }

      [IgnoreDataMember]
      public double EveningShiftEndTime { get { return User.EveningShiftEndTime; } }

      [IgnoreDataMember]
      public string MorningShiftTypeNo { get { return User.MorningShiftTypeNo; } }

      [IgnoreDataMember]
      public double MorningShiftStartTime { get { return User.MorningShiftStartTime; } }

      [IgnoreDataMember]
      public double MorningShiftEndTime { get { return User.MorningShiftEndTime; } }

      /// <summary>
      /// Name, contact and address fields are forwarded one-to-one. Because IsReference lets
      /// several summaries share one ReportUserDto after deserialization, those summaries then show
      /// identical values through these getters.
      /// </summary>
      [IgnoreDataMember]
      public Gender UserGender { get { return User.UserGender; } }

      [IgnoreDataMember]
      public string UserFirstName { get { return User.UserFirstName; } }

      [IgnoreDataMember]
      public string UserPrefix { get { return User.UserPrefix; } }

      [IgnoreDataMember]
      public string UserLastName { get { return User.UserLastName; } }

      [IgnoreDataMember]
      public string UserSuffix { get { return User.UserSuffix; } }

      [IgnoreDataMember]
      public string UserTitle { get { return User.UserTitle; } }

      [IgnoreDataMember]
      public string UserPhoneNumber { get { return User.UserPhoneNumber; } }

      [IgnoreDataMember]
      public string UserFaxNumber { get { return User.UserFaxNumber; } }

      [IgnoreDataMember]
      public string UserMobileNumber { get { return User.UserMobileNumber; } }

      [IgnoreDataMember]
      public string UserPostcode { get { return User.UserPostcode; } }

      [IgnoreDataMember]
      public string UserCity { get { return User.UserCity; } }

      [IgnoreDataMember]
      public string UserCountry { get { return User.UserCountry; } }

      [IgnoreDataMember]
      public string UserStreet { get { return User.UserStreet; } }

      [IgnoreDataMember]
      public string UserStreetNumber { get { return User.UserStreetNumber; } }

      [IgnoreDataMember]
      public string UserAddressAddition { get { return User.UserAddressAddition; } }

      [IgnoreDataMember]
      public string UserRoomNumber { get { return User.UserRoomNumber; } }

      [IgnoreDataMember]
      public HealthInsuranceType HealthInsuranceType { get { return User.HealthInsuranceType; } }

      [IgnoreDataMember]
      public string HealthInsuranceId { get { return User.HealthInsuranceId; } }

      [IgnoreDataMember]
      public string HealthInsuranceName { get { return User.HealthInsuranceName; } }

      [IgnoreDataMember]
      public string HealthInsurancePolicyNumber { get { return User.HealthInsurancePolicyNumber; } }

      [IgnoreDataMember]
      public string RegisteredInCountry { get { return User.RegisteredInCountry; } }

      /// <summary>
      /// This is the last forwarding getter. Any member added to this region needs the same
      /// get-only, IgnoreDataMember pattern and relies on the same non-null User.
      /// </summary>
      [IgnoreDataMember]
      public bool HasAttendanceTimesApproval { get { return User.HasAttendanceTimesApproval; } }
      #endregion //IReportUser
   }
}
