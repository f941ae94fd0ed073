/*
 * Record linking one user to an application license through their ids and an app key.
 */
using System;

namespace TellaLin.Module.Infrastructure.LicensingService
{
    public interface IUserLicense
    {
        Guid Id { get; set; }

        bool IsNew { get; set; }

        Guid UserId { get; set; }

        string AppKey { get; set; }

        Guid ApplicationLicenseId { get; set; }
    }
}
