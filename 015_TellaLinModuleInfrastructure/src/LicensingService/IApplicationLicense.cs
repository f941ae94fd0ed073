/*
 * Contract for one application's license record, holding key counts, expiry date and target
 * version.
 */
using System;

namespace TellaLin.Module.Infrastructure.LicensingService
{
    public interface IApplicationLicense
    {
        Guid Id { get; set; }

        bool IsNew { get; set; }

        string AppKey { get; set; }

        string LicensedFor { get; set; }

        string LicenseCode { get; set; }

        int CountKeys { get; set; }

        int UsedKeys { get; set; }

        /// <summary>
        /// Read-only, unlike CountKeys and UsedKeys, so callers cannot set it directly.
        /// </summary>
        int FreeKeys { get; }

        DateTime ValidUntil { get; set; }

        string ValidForVersion { get; set; }
    }
}
