/*
 * Adds leave and overtime starting values and a lock flag to the base profile contract. No member
 * sets an Order, so data-contract serializers write the inherited members first and then these in
 * alphabetical order, not in the order declared.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Users;

namespace TellaLin.Core.Services.ProfileService.Dto
{
    [Serializable]
    [DataContract]
    public class UserProfileDefaultsDto : UserProfileDto
    {
        #region settings

        [DataMember]
        public double PreviousOvertime { get; set; }

        [DataMember]
        public double PreviousSickdays { get; set; }

        [DataMember]
        public LeaveSettting LeaveSettting { get; set; }

        /// <summary>
        /// Nullable, unlike AdditionalLeaveAsDays and RemainingLeaveAsDays, so an unset amount
        /// stays null instead of reading as zero.
        /// </summary>
        [DataMember]
        public double? AdditionalLeave { get; set; }

        [DataMember]
        public double AdditionalLeaveAsDays { get; set; }

        [DataMember]
        public double? RemainingLeave { get; set; }

        [DataMember]
        public double RemainingLeaveAsDays { get; set; }

        [DataMember]
        public LeaveCalculation LeaveCalculation { get; set; }

        [DataMember]
        public double LeavePerDay { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }
        #endregion
    }
}
