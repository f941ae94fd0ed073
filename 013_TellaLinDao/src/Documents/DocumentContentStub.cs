/*
 * Holds a document's raw bytes together with a Hash string.
 */
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    public class DocumentContentStub : EntityStub, IDocumentContent
    {
        public byte[] Content { get; set; }

        public string Hash { get; set; }
    }
}
