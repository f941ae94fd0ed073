/*
 * Region with a required name; ToString returns Name, which is null when unset.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.HolidayService.Dto
{
  [Serializable]
  [DataContract]
  public class RegionDto : EntityDto
  {
    [DataMember(IsRequired = true)]
    public string Name { get; set; }

    public override string ToString()
    {
      return Name;
    }
  }
}
