/*
 * Describes a user's employment and contact settings on top of the base profile contract:
 * personnel data, working contract, overtime and leave rules, wage payment, location and name
 * parts. Members without Order are serialized first in alphabetical order, then the ordered ones
 * follow by rising Order value. For example, UserCode (320) comes after every unordered member,
 * and HasAttendanceTimesApproval (630) comes last.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.HolidayService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    /// <summary>
    /// represents the user model for user management
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserProfileDetailsDto : UserProfileDto
    {
        #region user details

        [DataMember]
        public string PersonnelNumber { get; set; }

        /// <summary>
        /// Order 320 places this after all unordered members. In DataContractSerializer's XML form
        /// elements are written and expected in this sequence, so changing an Order value changes
        /// where the element must appear.
        /// </summary>
        [DataMember(Order = 320)]
        public string UserCode { get; set; }

        [DataMember]
        public double ChargingJourneyTime { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public CountryDto Country { get; set; }

        [DataMember]
        public RegionDto Region { get; set; }

        [DataMember]
        public WorkContract WorkContract { get; set; }

        /// <summary>
        /// Nullable, so a missing paid-time value stays null instead of zero, unlike the
        /// non-nullable overtime limits around it.
        /// </summary>
        [DataMember]
        public double? PaidTime { get; set; }

        [DataMember]
        public OvertimeCutMode OvertimeCutMode { get; set; }

        [DataMember]
        public double OvertimeStartsAt { get; set; }

        /// <summary>
        /// Order 480 puts this after WagePayment (360) and LowerOvertimeLimit (370) but before the
        /// name and contact block at 520.
        /// </summary>
        [DataMember(Order = 480)]
        public bool ExceptionForMinusWorkingTimeAccount { get; set; }

        [DataMember]
        public double MaximumOvertime { get; set; }

        [DataMember]
        public bool IsOvertimeAboveLimitPaid { get; set; }

        [DataMember]
        public LeaveCarryForward LeaveCarryForward { get; set; }

        [DataMember]
        public LeaveExpiration LeaveExpiration { get; set; }

        [DataMember]
        public double AnnualLeaveAsDays { get; set; }

        /// <summary>
        /// Nullable, while AnnualLeaveAsDays beside it is a plain double; both are separate members
        /// and neither is computed from the other here.
        /// </summary>
        [DataMember]
        public double? AnnualLeave { get; set; }

        [DataMember]
        public double LeavePerDay { get; set; }

        [DataMember]
        public LeaveCalculation LeaveCalculation { get; set; }

        [DataMember(Order = 360)]
        public WagePayment WagePayment { get; set; }

        [DataMember(Order = 370)]
        public double LowerOvertimeLimit { get; set; }

        /// <summary>
        /// The nine members sharing Order 520 are written alphabetically among themselves:
        /// FaxNumber, FirstName, LastName, MobileNumber, PhoneNumber, Prefix, RoomNumber, Suffix,
        /// Title.
        /// </summary>
        [DataMember(Order = 520)]
        public string FirstName { get; set; }

        [DataMember(Order = 520)]
        public string Prefix { get; set; }

        [DataMember(Order = 520)]
        public string LastName { get; set; }

        [DataMember(Order = 520)]
        public string Suffix { get; set; }

        [DataMember(Order = 520)]
        public string Title { get; set; }
        
        [DataMember(Order = 520)]
        public string PhoneNumber { get; set; }

        [DataMember(Order = 520)]
        public string FaxNumber { get; set; }

        [DataMember(Order = 520)]
        public string MobileNumber { get; set; }

        [DataMember(Order = 520)]
        public string RoomNumber { get; set; }

        [DataMember(Order = 530)]
        public string OAuth2Provider { get; set; }

        /// <summary>
        /// Nullable, so an absent setting reads as null rather than false; Order 630 makes it the
        /// last element of this type.
        /// </summary>
        [DataMember(Order = 630)]
        public bool? HasAttendanceTimesApproval { get; set; }

        #endregion user details
    }
}
