/*
 * Form model for document storage limits. It holds a required database limit in whole gigabytes
 * and a per-file limit in megabytes, plus the calculated free space, per-folder sizes and an error
 * text.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using TellaLin.AppServer.Resources;
using TellaLin.Dao.Documents;

namespace TellaLin.AppServer.Models
{
    public class DocumentStoreModel
    {
        [Required]
        [Display(ResourceType = typeof (Documents), Name = "DatabaseSize")]
        public int MaxDatabaseSizeGB { get; set; }

        [Required]
        [Display(ResourceType = typeof (Documents), Name = "FileSize")]
        public int MaxFileSizeMB { get; set; }

        //
        // Calculated Values
        //
        [Display(ResourceType = typeof (Documents), Name = "FreeStorage")]
        public double FreeDatabaseSizeGB { get; set; }

        public List<IFolderSize> FolderSizes { get; set; }

        public string Error { get; set; }
    }
}
