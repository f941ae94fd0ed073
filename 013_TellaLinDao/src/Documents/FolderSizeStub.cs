/*
 * Pairs a folder path and its SourceData area with a long FileSize value.
 */
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    public class FolderSizeStub : EntityStub, IFolderSize
    {
        public SourceData RelatedTo { get; set; }

        public string FolderPath { get; set; }

        public long FileSize { get; set; }
    }
}
