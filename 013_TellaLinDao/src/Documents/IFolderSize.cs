using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// Temporary table for calculating the list representation of the folders
    /// </summary>
    public interface IFolderSize : IEntity
    {
        /// <summary>
        /// State to which entity the folder is assigned to
        /// Should be set to ANY if the state should be visible across all entities
        /// </summary>
        SourceData RelatedTo { get; set; }
        
        /// <summary>
        /// Path if the folder, for root folder(ANY) it is \fileshare\yyyy\MM . 
        /// 
        /// For subfolders it is starting with ANY and then it is a translation of the folder name, more or less a canocincal folder path such like
        /// ANY/BILLS each subsolder expanding its name
        /// </summary>
        string FolderPath { get; set; }
    
        /// <summary>
        /// Size of its specified folder and its subfolders in bytes
        /// </summary>
        long FileSize { get; set; }
    }
}
