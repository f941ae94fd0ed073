/*
 * Country with a required name and an optional list of regions. ToString returns Name, which is
 * null when unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.HolidayService.Dto
{
  [Serializable]
  [DataContract]
  public class CountryDto : EntityDto
  {
    [DataMember(IsRequired = true)]
    public string Name { get; set; }

    [DataMember(IsRequired = false)]
    public List<RegionDto> Regions { get; set; }

    public override string ToString()
    {
      return Name;
    }
  }
}
