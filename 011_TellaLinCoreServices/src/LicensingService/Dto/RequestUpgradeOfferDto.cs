/*
 * Contact details sent with a request for an upgrade offer. Phone has Order 390, so it is written
 * after the other three members.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;

namespace TellaLin.Core.Services.LicensingService.Dto
{
  [Serializable]
  [DataContract]
  public class RequestUpgradeOfferDto : EntityDto
  {
    [DataMember]
    public string FullName { get; set; }

    [DataMember]
    public string Company { get; set; }

    [DataMember]
    public string Email { get; set; }

    [DataMember(Order = 390)]
    public string Phone { get; set; }
  }
}
