using System;
using TellaLin.Enums.Documents;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// Document entity interface.
    /// An document is an entity that a user can use to store files in associated to other entities
    /// That file can be for example a image that should be stored within a task or a user. 
    /// 
    /// It can also have a settings
    /// to keep the document per default (or per request by the user) until a certain day.
    /// </summary>
    public interface IDocument : IAuditEntity, IAuditDisplay
    {
        /// <summary>
        /// Source inforamtion(Id) to which the document is assigned to
        /// </summary>
        Guid ParentId { get; set; }

        /// <summary>
        /// If the document is placed within a folder, 
        /// its saved in this Id
        /// </summary>
        Guid FolderId { get; set; }

        /// <summary>
        /// Filename of the document
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// File mime type
        /// </summary>
        string MimeType { get; set; }

        /// <summary>
        /// Size of the total file in bytes
        /// </summary>
        long Size { get; set; }

        /// <summary>
        /// Reference of the content
        /// </summary>
        Guid ContentId { get; set; }

        /// <summary>
        /// Additional setting that constrains if the user is allowed to view the document of upload it
        /// </summary>
        string AccessPermission { get; set; }

        /// <summary>
        /// Additional setting that constrains if the given user is able to use the document to upload,crate new versions or delete the Document
        /// </summary>
        string ManagePermission { get; set; }

        /// <summary>
        /// Document type Id of the document type
        /// </summary>
        Guid DocumentTypeId { get; set; }

        /// <summary>
        /// When the document should be automatically deleted.
        /// </summary>
        DateTime? EstimatedDeleteDate { get; set; }

        /// <summary>
        /// Prevent the document to be deleted. 
        /// </summary>
        DateTime? LegalHold { get; set; }

        /// <summary>
        /// By which user the document is hold
        /// </summary>
        Guid? LegalHoldBy { get; set; }

        /// <summary>
        /// Public state of the document
        /// </summary>
        DocumentState DocumentState { get; set; }
    }
}
