using System;
using TellaLin.Enums.CustomFields;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Documents
{
    /// <summary>
    /// A folder is a structure within the document store to organize documents in a clear manner
    /// For example, there is one folder for pay slips and there is another one for tax files. 
    /// 
    /// Additionally a folder provides an access and manage permission 
    /// </summary>
    public interface IFolder:IEntity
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
        string Path { get; set; }

        /// <summary>
        /// Indicator if the user has deleted the folder
        /// </summary>
        bool IsDeleted { get; set; }
    
        /// <summary>
        /// via semicolon delimeted string, the access permission to see the folder and the files within
        /// if null, every one can access the folder.
        /// For example USER|CUSTOMERADMIN,CUSTOMERDEPARTMENTADMIN|PROJECTADMIN|USERADMIN;PROJECTTIMEALLOCATOR|PAYROLL
        /// </summary>
        string AccessPermission { get; set; }
        
        /// <summary>
        /// via semicolon delimeted string, the access permission to create new folders on this directory level, giving access to upload files and the folder itsefl.
        /// 
        /// if null, every one can access the folder.
        /// For example USER|CUSTOMERADMIN,CUSTOMERDEPARTMENTADMIN|PROJECTADMIN|USERADMIN;PROJECTTIMEALLOCATOR|PAYROLL
        /// </summary>
        string ManagePermission { get; set; }

        /// <summary>
        /// assigned document type Id. This link used by the subfolders as well
        /// </summary>
        Guid DocumentTypeId { get; set; }
    }
}
