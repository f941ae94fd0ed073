// Stand-in for the product's core server (not in these files): the document store's table of
// stored documents, kept in the stand-in's data file (see CoreStore).
namespace TellaLin.Business.StandIn
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Enums.CustomFields;

    public partial class CoreData
    {
        public List<DocumentRecord> Documents { get; set; } = new List<DocumentRecord>();
    }

    /// <summary>One stored document: where it is filed and how large its content is.</summary>
    public class DocumentRecord
    {
        public Guid Id { get; set; }

        public SourceData RelatedTo { get; set; }

        public string FolderPath { get; set; }

        public string Name { get; set; }

        public long FileSize { get; set; }

        public bool IsDeleted { get; set; }
    }
}
