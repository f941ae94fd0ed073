/*
 * Mail address given by user Id instead of text, tagged with a MailAddressType.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Enums.Mails;

namespace TellaLin.Core.Services.MailingService.Dto
{
  [Serializable]
  [DataContract]
  public class UserMailAddressDto
  {
    [DataMember]
    public MailAddressType MailAddressType { get; set; }

    [DataMember]
    public Guid UserId { get; set; }
  }
}
