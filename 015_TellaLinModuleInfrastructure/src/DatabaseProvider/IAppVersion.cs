using System;

namespace TellaLin.Module.Infrastructure.DatabaseProvider
{
    /// <summary>
    /// Database record of an application version; it derives from IEntity, so each version row
    /// carries its own id and new flag.
    /// </summary>
    public interface IAppVersion : IEntity
    {
        /// <summary>
        /// The key of the application, which use the database.
        /// </summary>
        string AppKey { get; set; }

        /// <summary>
        /// Version of the application.
        /// </summary>
        string Version { get; set; }

        /// <summary>
        /// Installation date of version. 
        /// </summary>
        DateTime InstallDate { get; set; }

        /// <summary>
        /// Indicates whether the version is inconsistent.
        /// </summary>
        bool IsInconsistent { get; set; }
    }
}
