/*
 * Mail address given as literal text with a display name, tagged with a MailAddressType.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Mails;

namespace TellaLin.Core.Services.MailingService.Dto
{
  [Serializable]
  [DataContract]
  public class PlainMailAddressDto
  {
    [DataMember]
    public MailAddressType MailAddressType { get; set; }

    [DataMember]
    public string MailAddress { get; set; }

    [DataMember]
    public string DisplayName { get; set; }
  }
}
