/*
 * Carries a document's bytes along with its name, MIME type and size; only DataContract marks it.
 */
using System.Runtime.Serialization;

namespace TellaLin.Core.Services.DocumentService.Dto
{
  [DataContract]
  public class DocumentContentDto
  {
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string MimeType { get; set; }

    /// <summary>
    /// Sent on its own; nothing here keeps it equal to the length of Content.
    /// </summary>
    [DataMember]
    public long Size { get; set; }

    [DataMember]
    public byte[] Content { get; set; }
  }
}
