/*
 * Carries audit metadata for a report entity across a data contract: who created and who last
 * updated it, each as a Guid id plus a separate user name string, and the two matching times, on
 * top of the ReportEntityDto members.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportAuditEntityDto : ReportEntityDto, IReportAuditEntity
    {
        [DataMember]
        public Guid CreatedBy { get; set; }

        [DataMember]
        public DateTime Created { get; set; }

        [DataMember]
        public Guid LastUpdateBy { get; set; }

        [DataMember]
        public DateTime LastUpdate { get; set; }

        [DataMember]
        public string CreatedByUser { get; set; }

        [DataMember]
        public string LastUpdateByUser { get; set; }
    }
}
