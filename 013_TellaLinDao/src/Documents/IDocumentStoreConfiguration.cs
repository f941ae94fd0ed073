namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// Application level configuration that defines how
    /// the store in general should behave; 
    /// This ist ususally set by the admin of a system, 
    /// it is related to the installation instance and cannot
    /// be changed per client
    /// </summary>
    public interface IDocumentStoreConfiguration
    {
        /// <summary>
        /// Maximum size of the total database until automatic deletion starts
        /// </summary>
        int MaxDatabaseSizeGB { get; set; }

        /// <summary>
        /// Maximum file size until a file is not accepted to be stored
        /// </summary>
        int MaxFileSizeMB { get; set; }
    }
}
