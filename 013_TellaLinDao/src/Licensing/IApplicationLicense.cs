using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Licensing
{
    /// <summary>
    /// License description
    /// </summary>
    public interface IApplicationLicense : IEntity
    {
        /// <summary>
        /// App the license key licenses
        /// </summary>
        string AppKey { get; set; }

        /// <summary>
        /// Client license code
        /// </summary>
        string LicensedFor { get; set; }

        /// <summary>
        /// License code
        /// </summary>
        string LicenseCode { get; set; }

        /// <summary>
        /// Amount of license keys
        /// </summary>
        int CountKeys { get; set; }
        /// <summary>
        /// Used amount of license keys
        /// </summary>
        int UsedKeys { get; set; }
        
        /// <summary>
        /// Free amount of license keys
        /// </summary>
        int FreeKeys { get; }

        /// <summary>
        /// Valid until
        /// </summary>
        DateTime ValidUntil { get; set; }

        /// <summary>
        /// Version for which the app is valid
        /// </summary>
        string ValidForVersion { get; set; }
    }
}
