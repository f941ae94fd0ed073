/*
 * Carries one custom field value as a TechnicalValue string, keyed by the ParentId and
 * CustomFieldId Guids, with the creation and update audit data inherited from
 * ReportAuditEntityDto.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(IsReference = true)]
    public class ReportCustomFieldContentDto : ReportAuditEntityDto, IReportCustomFieldContent
    {
        [DataMember]
        public Guid ParentId { get; set; }

        [DataMember]
        public Guid CustomFieldId { get; set; }

        [DataMember]
        public string TechnicalValue { get; set; }
    }
}
