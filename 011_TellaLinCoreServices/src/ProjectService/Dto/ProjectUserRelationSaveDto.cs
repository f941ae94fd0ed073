/*
 * Holds the writable part of a user-to-project assignment on top of the base profile contract. It
 * carries project and customer ids, per-user price, working time and journey time, member type, a
 * date range, and deleted and changed flags. KnownType lets a ProjectUserRelationDto instance be
 * serialized where this type is declared.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Core.Services.ProjectService.Dto
{
    /// <summary>
    /// only save part of ProjectUserRelationDto
    /// represents the list of users which are assigned to a project.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(ProjectUserRelationDto))]
    public class ProjectUserRelationSaveDto : UserProfileDto
    {
        #region projectUserList

        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// Required yet nullable: the element must appear in the payload, but it may carry null.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid? CustomerId { get; set; }

        [DataMember]
        public double? PricePerHour { get; set; }

        [DataMember]
        public double? MaxWorkingTime { get; set; }

        [DataMember]
        public double? ChargingJourneyTime { get; set; }

        [DataMember(Order = 480)]
        public ProjectMemberType MemberType { get; set; }
        
        [DataMember(Order = 550)]
        public bool IsDeleted { get; set; }

        [DataMember(Order = 550)]
        public bool IsChanged { get; set; }

        [DataMember(Order = 550)]
        public DateTime? StartDate { get; set; }

        [DataMember(Order = 550)]
        public DateTime? EndDate { get; set; }
        #endregion projectUserList
    }
}
