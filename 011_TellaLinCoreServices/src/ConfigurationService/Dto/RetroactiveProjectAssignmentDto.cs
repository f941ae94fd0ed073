using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.ConfigurationService.Dto
{
    /// <summary>
    /// Settings for assigning unassigned times to projects afterwards; a null day count means no
    /// reminder or notice is sent.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RetroactiveProjectAssignmentDto : EntityDto
    {
        [DataMember]
        public Guid DefaultAccountingProjectId { get; set; }

        [DataMember]
        public int DaysForRetroactiveAccounting { get; set; }

        [DataMember]
        public int? RemindUserAfterDays { get; set; }

        [DataMember]
        public int? InformProjectLeadAfterDays { get; set; }

        [DataMember]
        public int MinimumUnassignedTimeInMinutes { get; set; }

        [DataMember]
        public bool IsDefaultBreakProjectAllowed { get; set; }
    }
}
