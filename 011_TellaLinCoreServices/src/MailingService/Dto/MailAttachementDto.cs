/*
 * File attached to a mail. Name, bytes and MIME type are all required, and the type has no Id.
 */
using System;
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.MailingService.Dto
{
  [Serializable]
  [DataContract]
  public class MailAttachementDto
  {
    [DataMember(IsRequired = true)]
    public string FileName { get; set; }

    [DataMember(IsRequired = true)]
    public byte[] Content { get; set; }

    [DataMember(IsRequired = true)]
    public string MimeType { get; set; }
  }
}
