/*
 * Document type with a name and an integer RetentionPeriod whose unit the stub leaves open.
 */
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    public class DocumentTypeStub : EntityStub, IDocumentType
    {
        public string TypeName { get; set; }

        public int RetentionPeriod { get; set; }
    }
}
