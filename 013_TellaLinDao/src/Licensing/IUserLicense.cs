using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Licensing
{
    /// <summary>
    /// User license Dao
    /// </summary>
    public interface IUserLicense : IEntity
    {
        /// <summary>
        /// User identifier (Id of the user)
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// App identifier (key of the app)
        /// </summary>
        string AppKey { get; set; }

        /// <summary>
        /// License action identifier
        /// </summary>
        Guid ApplicationLicenseId { get; set; }
    }
}
