/*
 * Describes one entry in a document store. It holds path, name, MIME type, size, entry type and
 * the SourceData it relates to. It also holds permissions, deletion and legal-hold data, and the
 * audit timestamps from AuditEntityDto.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Enums.CustomFields;
using TellaLin.Enums.Documents;

namespace TellaLin.Core.Services.DocumentService.Dto
{
  [DataContract]
  public class FileSystemEntryDto : AuditEntityDto
  {
    [DataMember]
    public string Path { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string MimeType { get; set; }

    [DataMember]
    public long Size { get; set; }

    [DataMember]
    public FileSystemEntryType EntryType { get; set; }

    [DataMember]
    public SourceData RelatedTo { get; set; }

    /// <summary>
    /// Nullable, so an entry can have no parent.
    /// </summary>
    [DataMember]
    public Guid? ParentId { get; set; }

    [DataMember]
    public string AccessPermission { get; set; }

    [DataMember]
    public string ManagePermission { get; set; }

    [DataMember]
    public DateTime? EstimatedDeleteDate { get; set; }

    [DataMember]
    public DateTime? LegalHold { get; set; }

    /// <summary>
    /// Carries a full user profile, not just an Id.
    /// </summary>
    [DataMember]
    public UserProfileDto LegalHoldBy { get; set; }

    /// <summary>
    /// Not nullable, so a missing value arrives as Guid.Empty.
    /// </summary>
    [DataMember]
    public Guid DocumentTypeId { get; set; }
  }
}
