/*
 * Folder record: a path within a SourceData area, a deletion flag, access and manage permission
 * strings and a DocumentTypeId.
 */
using System;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    public class FolderStub : EntityStub, IFolder
    {
        public SourceData RelatedTo { get; set; }

        public string Path { get; set; }

        public bool IsDeleted { get; set; }

        public string AccessPermission { get; set; }

        public string ManagePermission { get; set; }

        public Guid DocumentTypeId { get; set; }
    }
}
