/*
 * Document metadata with audit fields: parent and folder ids, name, MIME type, a long Size, a
 * ContentId, permission strings, a document type, nullable delete and legal-hold dates, the id of
 * whoever set the legal hold, and a state.
 */
using System;
using TellaLin.Enums.Documents;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    public class DocumentStub : AuditEntityStub, IDocument
    {
        #region Implementation of IDocument
        public Guid ParentId { get; set; }

        public Guid FolderId { get; set; }

        public string Name { get; set; }

        public string MimeType { get; set; }

        public long Size { get; set; }

        public Guid ContentId { get; set; }

        public string AccessPermission { get; set; }

        public string ManagePermission { get; set; }

        public Guid DocumentTypeId { get; set; }

        public DateTime? EstimatedDeleteDate { get; set; }

        public DateTime? LegalHold { get; set; }

        public Guid? LegalHoldBy { get; set; }

        public DocumentState DocumentState { get; set; }

        /// <summary>
        /// Audit text is just the document Name, so it is null when Name is null.
        /// </summary>
        public string ToAuditString()
        {
            return Name;
        }

        #endregion

    }
}
