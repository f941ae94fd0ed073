using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// Document type entity interface.
    /// Describes the type and retention period of a document
    /// </summary>
    public interface IDocumentType : IEntity
    {
        /// <summary>
        /// DocumentType as readable form
        /// </summary>
        string TypeName { get; set; }

        /// <summary>
        /// Retention period in days to keep the document as default
        /// </summary>
        int RetentionPeriod { get; set; }
    }
}
