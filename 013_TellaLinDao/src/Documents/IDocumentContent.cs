using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// reprsentation of a encrypted file, described through
    /// a document model
    /// </summary>
    public interface IDocumentContent:IEntity
    {
        /// <summary>
        /// Content of the file
        /// </summary>
        /// <remarks>
        /// deprecated by Document System V2
        /// </remarks>
        byte[] Content { get; set; }

        /// <summary>
        /// Hash value of the content
        /// </summary>
        /// <remarks>
        /// deprecated by Document System V2
        /// </remarks>
        string Hash { get; set; }

    }
}
