/*
 * Carries one user's settings, personal and bank data, organisational assignment and leave,
 * overtime and wage defaults as a flat data-contract object for reports, extending the
 * salary-export data with the IReportUser members. Stored values travel through
 * DataContractSerializer, and IsReference = true makes an instance that is reached more than once
 * in a graph be written once and then referred to. The Is... flags are not part of the contract:
 * each read computes them from DefaultWorkContract or DefaultWagePayment, so they always agree
 * with the deserialized enum. In the serialized stream the base-class members come first, then
 * this class's unnumbered members alphabetically, then the groups with Order 400, 460, 480, 520
 * and 630, each sorted alphabetically.
 */
using System;
using System.Runtime.Serialization;

using TellaLin.Core.Services.CustomFieldService;
using TellaLin.Enums.Groups;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    /// <inheritdoc cref="IReportUser"/>
    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportUserDto : ReportSalaryExportDto, IReportUser
    {
        #region IReportUser

        /// <summary>
        /// Nullable, so a report can tell a value that was never set (null) from an explicit zero;
        /// DefaultRemainingLeave, DefaultAnnualLeave and DefaultPaidTime use the same pattern,
        /// while the ...AsDays values are plain doubles that read 0 when unset.
        /// </summary>
        [DataMember]
        public double? DefaultAdditionalLeave { get; set; }
        [DataMember]
        public double? DefaultRemainingLeave { get; set; }
        [DataMember]
        public double DefaultPreviousLeavePerDay { get; set; }
        [DataMember]
        public Guid UserId { get; set; }
        [DataMember]
        public string LogonName { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string PersonnelNumber { get; set; }
        [DataMember]
        public double DefaultOvertimeStartsAt { get; set; }
        [DataMember]
        public LeaveCarryForward DefaultLeaveCarryForward { get; set; }
        [DataMember]
        public LeaveExpiration DefaultLeaveExpiration { get; set; }
        [DataMember]
        public UserRights Rights { get; set; }
        [DataMember]
        public OvertimeCutMode DefaultOvertimeCutMode { get; set; }
        [DataMember]
        public bool DefaultIsPaidOvertimeCalculated { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unassigned value is DateTime.MinValue and is serialized
        /// as such, unlike the nullable dates further down.
        /// </summary>
        [DataMember]
        public DateTime DefaultBeginOfWork { get; set; }

        #region WorkContract

        /// <summary>
        /// The only stored input for the four flags below; each flag is true for exactly one enum
        /// value, and any other contract value leaves all four false.
        /// </summary>
        [DataMember]
        public WorkContract DefaultWorkContract { get; set; }

        [IgnoreDataMember]
        public bool IsEmployeeByDefault => DefaultWorkContract == WorkContract.Employee;

        [IgnoreDataMember]
        public bool IsFreelancerByDefault => DefaultWorkContract == WorkContract.Freelancer;

        /// <summary>
        /// Tests WorkContract.WorkingStudent, so code that reads this flag is checking for that
        /// contract value.
        /// </summary>
        [IgnoreDataMember]
        public bool IsWageworkerByDefault => DefaultWorkContract == WorkContract.WorkingStudent;

        [IgnoreDataMember]
        public bool IsShiftworkerByDefault => DefaultWorkContract == WorkContract.Shiftworker;

        #endregion

        [DataMember]
        public double PreviousOvertime { get; set; }

        [DataMember]
        public double PreviousSickdays { get; set; }
        [DataMember]
        public string SaveAsName { get; set; }
        [DataMember]
        public double DefaultChargingJourneyTime { get; set; }
        [DataMember]
        public Guid DefaultRegionId { get; set; }
        [DataMember]
        public string DefaultRegion { get; set; }
        [DataMember]
        public Guid DefaultCountryId { get; set; }
        [DataMember]
        public string DefaultCountry { get; set; }
        [DataMember]
        public double DefaultAnnualLeaveAsDays { get; set; }
        [DataMember]
        public double? DefaultAnnualLeave { get; set; }
        [DataMember]
        public LeaveCalculation DefaultLeaveCalculation { get; set; }
        [DataMember]
        public LeaveCalculation DefaultPreviousLeaveCalculation { get; set; }

        [DataMember]
        public double DefaultLeavePerDay { get; set; }
        [DataMember]
        public double? DefaultPaidTime { get; set; }
        /// <summary>
        /// The only stored input for the wage-payment flags below, which are recomputed from it on
        /// every read.
        /// </summary>
        [DataMember]
        public WagePayment DefaultWagePayment { get; set; }

        [DataMember]
        public double DefaultLowerOvertimeLimit { get; set; }

        #region WagePayment

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnWorkingTimeModel => DefaultWagePayment == WagePayment.BasedOnWorkingTimeModel;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHours => DefaultWagePayment == WagePayment.BasedOnFixedQuotaOfHours;

        /// <summary>
        /// Obsolete, so any new reference to it produces a warning, but it still returns true
        /// whenever DefaultWagePayment is BasedOnMaxQuotaOfHours.
        /// </summary>
        [IgnoreDataMember]
        [Obsolete("Only used for backwards compatibility")]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfHours => DefaultWagePayment == WagePayment.BasedOnMaxQuotaOfHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnMaxQuotaOfPaidHours => DefaultWagePayment == WagePayment.BasedOnMaxQuotaOfPaidHours;

        [IgnoreDataMember]
        public bool IsDefaultWagePaymentBasedOnFixedQuotaOfHoursUntilLimit => DefaultWagePayment == WagePayment.BasedOnFixedQuotaOfHoursUntilLimit;

        #endregion

        [DataMember]
        public double DefaultMaximumOvertime { get; set; }
        [DataMember]
        public LeaveSettting LeaveSettting { get; set; }

        [DataMember]
        public double DefaultRemainingLeaveAsDays { get; set; }
        [DataMember]
        public double DefaultAdditionalLeaveAsDays { get; set; }
        [DataMember]
        public DateTime? LastSyncTime { get; set; }
        [DataMember]
        public UserAccountType UserAccountType { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public bool IsUserInCoverage { get; set; }
        [DataMember]
        public string TimeZone { get; set; }
        [DataMember]
        public string Team { get; set; }
        [DataMember]
        public string Department { get; set; }
        [DataMember]
        public string Branch { get; set; }
        [DataMember]
        public string UserCode { get; set; }

        /// <summary>
        /// Order 400 puts these three after every unnumbered member, and members that share an
        /// Order are written alphabetically, so the stream holds BranchId, DepartmentId, TeamId in
        /// that sequence whatever their declaration order here.
        /// </summary>
        [DataMember(Order = 400)]
        public Guid TeamId { get; set; }
        [DataMember(Order = 400)]
        public Guid DepartmentId { get; set; }
        [DataMember(Order = 400)]
        public Guid BranchId { get; set; }
        /// <summary>
        /// Order 460 group, written as FirstEntry, FurtherUserInformation, LastEntry, LockedUpTo;
        /// the nullable dates let a user with no entries report null instead of DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 460)]
        public string FurtherUserInformation { get; set; }
        [DataMember(Order = 460)]
        public DateTime? FirstEntry { get; set; }
        [DataMember(Order = 460)]
        public DateTime? LastEntry { get; set; }
        [DataMember(Order = 460)]
        public DateTime? LockedUpTo { get; set; }

        /// <summary>
        /// Order 480 places this single member between the 460 and 520 groups;
        /// DataContractSerializer reads elements in contract order, so changing an Order value
        /// changes where other readers of the stream expect the element.
        /// </summary>
        [DataMember(Order = 480)]
        public bool DefaultExceptionForMinusWorkingTimeAccount { get; set; }

        /// <summary>
        /// Although declared after numbered members, these have no Order and so join the first
        /// alphabetical block. Declaration position alone never moves a member in the stream.
        /// </summary>
        [DataMember]
        public string BirthName { get; set; }
        [DataMember]
        public string PrivatePostalAddress { get; set; }
        [DataMember]
        public DateTime? Birthday { get; set; }
        [DataMember]
        public string Birthplace { get; set; }
        [DataMember]
        public string Nationality { get; set; }
        [DataMember]
        public DateTime? DateOfJoining { get; set; }
        [DataMember]
        public string InsurancePolicyNumber { get; set; }
        [DataMember]
        public bool IsMainJob { get; set; }
        [DataMember]
        public bool HasOtherJobs { get; set; }
        [DataMember]
        public string JobDescription { get; set; }
        [DataMember]
        public string BankingInstitut { get; set; }
        [DataMember]
        public string InternationalBankAccountNumber { get; set; }
        [DataMember]
        public string BankIdentifierCode { get; set; }
        /// <summary>
        /// HourlyWage and Salary are non-nullable, so an unset wage serializes as 0 and cannot be
        /// told apart from a real zero.
        /// </summary>
        [DataMember]
        public double HourlyWage { get; set; }
        [DataMember]
        public double Salary { get; set; }
        [DataMember]
        public DateTime? DateOfLeaving { get; set; }

        /// <summary>
        /// Order 520 group of name, contact, address and health-insurance members, written
        /// alphabetically from HealthInsuranceId to UserTitle, after everything else except
        /// HasAttendanceTimesApproval.
        /// </summary>
        [DataMember(Order = 520)]
        public Gender UserGender { get; set; }
        [DataMember(Order = 520)]
        public string UserFirstName { get; set; }
        [DataMember(Order = 520)]
        public string UserPrefix { get; set; }
        [DataMember(Order = 520)]
        public string UserLastName { get; set; }
        [DataMember(Order = 520)]
        public string UserSuffix { get; set; }
        [DataMember(Order = 520)]
        public string UserTitle { get; set; }
        [DataMember(Order = 520)]
        public string UserPhoneNumber { get; set; }
        [DataMember(Order = 520)]
        public string UserFaxNumber { get; set; }
        [DataMember(Order = 520)]
        public string UserMobileNumber { get; set; }
        [DataMember(Order = 520)]
        public string UserPostcode { get; set; }
        [DataMember(Order = 520)]
        public string UserCity { get; set; }
        [DataMember(Order = 520)]
        public string UserCountry { get; set; }
        [DataMember(Order = 520)]
        public string UserStreet { get; set; }
        [DataMember(Order = 520)]
        public string UserStreetNumber { get; set; }
        [DataMember(Order = 520)]
        public string UserAddressAddition { get; set; }
        [DataMember(Order = 520)]
        public string UserRoomNumber { get; set; }
        [DataMember(Order = 520)]
        public HealthInsuranceType HealthInsuranceType { get; set; }
        [DataMember(Order = 520)]
        public string HealthInsuranceId { get; set; }
        [DataMember(Order = 520)]
        public string HealthInsuranceName { get; set; }
        [DataMember(Order = 520)]
        public string HealthInsurancePolicyNumber { get; set; }
        [DataMember(Order = 520)]
        public string RegisteredInCountry { get; set; }


        /// <summary>
        /// Order 630 is the highest value in this class, so this flag is the last element of the
        /// contract.
        /// </summary>
        [DataMember(Order = 630)]
        public bool HasAttendanceTimesApproval { get; set; }

        #endregion
    }
}
