/*
 * Base for DTOs identified by a Guid, which every message must carry because Id is required.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.Core.Dto
{
  [Serializable]
  [DataContract]
  public class EntityDto
  {
    /// <summary>
    /// Protected, so only subclasses construct it. A new instance gets a fresh Guid, but
    /// DataContract deserialization skips constructors and takes Id from the payload.
    /// </summary>
    protected EntityDto()
    {
      Id = Guid.NewGuid();
    }

    [DataMember(IsRequired = true)]
    public Guid Id { get; set; }
  }
}
