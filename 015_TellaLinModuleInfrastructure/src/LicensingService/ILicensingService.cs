/*
 * Contract for license administration on a database given as a connection string: adding and
 * removing application licenses, registering users, querying licenses, and checking validity.
 */
using System;
using System.Collections.Generic;

namespace TellaLin.Module.Infrastructure.LicensingService
{
    public interface ILicensingService
    {
        /// <summary>
        /// daysLeft is an out value returned alongside the LicensingState.
        /// </summary>
        LicensingState GetLicensingState(string connection, Guid userId, out int daysLeft);

        IApplicationLicense AddApplicationLicense(string connection, string licensedFor, string licenseCode);

        void RemoveApplicationLicense(string connection, Guid applicationLicenseId);

        void RegisterUsers(string connection, List<Guid> userIds);

        void UnregisterUsers(string connection, List<Guid> userIds);

        List<IApplicationLicense> GetApplicationLicenses(string connection);

        IApplicationLicense GetApplicationLicense(string connection, Guid applicationLicenseId);

        IUserLicense GetUserLicense(string connection, Guid userId);

        /// <summary>
        /// Validity takes both an expiry date and a version string; daysLeft comes back as well.
        /// </summary>
        bool IsLicenseValid(string connection, DateTime validUntil, string validForVersion, out int daysLeft);
    }
}
