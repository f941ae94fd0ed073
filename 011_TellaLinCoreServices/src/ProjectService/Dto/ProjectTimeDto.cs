/*
 * Carries one user's scheduled, worked, available, approved and still-to-approve hours for one
 * project, optionally tied to a date, as an entity contract. Every member except Date is required
 * when deserializing.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// represents times and confirmations for project users.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProjectTimeDto : EntityDto
    {
        #region projectusertimepropertys

        /// <summary>
        /// The only optional member: a payload may omit it, and it is then left null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public DateTime? Date { get; set; }

        [DataMember(IsRequired = true)]
        public Guid UserId { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }
        
        /// <summary>
        /// The five hour figures are independent doubles; none is derived from the others here.
        /// </summary>
        [DataMember(IsRequired = true)]
        public double ScheduledWork { get; set; }

        [DataMember(IsRequired = true)]
        public double HoursWorked { get; set; }

        [DataMember(IsRequired = true)]
        public double AvailableWork { get; set; }

        [DataMember(IsRequired = true)]
        public double ApprovedHours { get; set; }

        [DataMember(IsRequired = true)]
        public double HoursToApprove { get; set; }
        #endregion projectusertimepropertys
    }
}
