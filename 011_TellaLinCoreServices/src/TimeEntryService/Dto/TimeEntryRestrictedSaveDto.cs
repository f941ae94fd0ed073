/*
 * Narrower save contract than TimeEntrySaveDto. It carries the project, an optional task, a
 * description, a customer, the flag members and the sibling link, but no logon times, durations or
 * usage.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.TimeEntryService.Dto
{
    [Serializable]
    [DataContract]
    public class TimeEntryRestrictedSaveDto : AuditEntityDto
    {
        [DataMember(IsRequired = true)]
        public Guid ProjectId { get; set; }

        /// <summary>
        /// Nullable here, unlike the TaskId of TimeEntrySaveDto, so a missing task arrives as null
        /// instead of Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid? TaskId { get; set; }

        [DataMember(IsRequired = false)]
        public string Description { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public Guid CustomerId { get; set; }

        [DataMember(IsRequired = false, Order = 2)]
        public bool IsImportant { get; set; }

        [DataMember(IsRequired = false, Order = 3)]
        public bool IsOnSite { get; set; }

        [DataMember(IsRequired = false, Order = 340)]
        public bool IsNotInvoiced { get; set; }

        [DataMember(Order=400)]
        public Guid SiblingId { get; set; }
    }
}
