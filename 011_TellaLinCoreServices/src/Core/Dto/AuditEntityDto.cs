/*
 * Adds creation and last-update timestamps to the Guid identity of EntityDto; Created is written
 * after LastUpdate because of its Order.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
  [Serializable]
  [DataContract]
  public class AuditEntityDto : EntityDto
  {
    [DataMember]
    public DateTime LastUpdate { get; set; }

    [DataMember(Order = 2)]
    public DateTime Created { get; set; }    
  }
}
