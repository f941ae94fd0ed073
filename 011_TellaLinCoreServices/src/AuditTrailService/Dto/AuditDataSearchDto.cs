/*
 * Audit data search criteria: the inherited PagingContextDto paging settings, narrowed to one
 * object id and a SourceData value, neither member required.
 */
namespace TellaLin.Core.Services.AuditTrailService.Dto
{
    using System;
    using System.Runtime.Serialization;

    using TellaLin.Core.Services.Core.Dto;
    using Enums.CustomFields;

    [DataContract]
    public class AuditDataSearchDto : PagingContextDto
    {
        [DataMember]
        public Guid ObjectId { get; set; }

        [DataMember]
        public SourceData SourceData { get; set; }
    }
}
