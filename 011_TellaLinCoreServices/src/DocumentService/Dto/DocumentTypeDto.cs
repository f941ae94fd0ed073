/*
 * Named document type with an integer RetentionPeriod; both members are optional in messages, and
 * the Guid Id comes from EntityDto.
 */
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.DocumentService.Dto
{
  [DataContract]
  public class DocumentTypeDto : EntityDto
  {
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public int RetentionPeriod { get; set; }
  }
}
