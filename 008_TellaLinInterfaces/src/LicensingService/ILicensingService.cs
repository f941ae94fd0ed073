using System;
using System.Collections.Generic;
using TellaLin.Dao.Licensing;
using TellaLin.Dao.Users;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Licenses;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Interfaces.LicensingService
{
    /// <summary>
    /// Licensing operations; every call takes an explicit connection, so callers decide the
    /// transaction scope.
    /// </summary>
    public interface ILicensingService : ITellaLinService
    {
        /// <summary>
        /// daysLeft and applicationKey are out values, so callers receive them together with the
        /// state in one call.
        /// </summary>
        LicensingState GetLicensingState(ITellaLinConnection connection, Guid userId, out int daysLeft, out string applicationKey);

        /// <summary>Add an ApplicationLicense.
        /// </summary>
        /// <param name="connection">Connection to the database</param>
        /// <param name="licensedFor">To whom is the application licensed for</param>
        /// <param name="licenseCode">The licensing code to validate and add</param>
        /// <returns>
        /// If validation and adding was successful, returns the added IApplicationLicense, else null 
        /// </returns>
        IApplicationLicense AddApplicationLicense(ITellaLinConnection connection, string licensedFor, string licenseCode);

        /// <summary>Removes an ApplicationLicense.
        /// </summary>
        /// <param name="connection">Connection to the database</param>
        /// <param name="applicationLicenseId">Application license to remove</param>
        void RemoveApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId);

        /// <summary>
        /// With no applicationLicenseId the license to register against is chosen by the
        /// implementation.
        /// </summary>
        void RegisterUsers(ITellaLinConnection connection, List<Guid> userIds, Guid? applicationLicenseId = null);

        /// <summary>
        /// Counterpart of RegisterUsers and takes the same optional license id.
        /// </summary>
        void UnregisterUsers(ITellaLinConnection connection, List<Guid> userIds, Guid? applicationLicenseId = null);

        List<IApplicationLicense> GetApplicationLicenses(ITellaLinConnection connection);

        IApplicationLicense GetApplicationLicense(ITellaLinConnection connection, Guid applicationLicenseId);

        List<IUserLicense> SearchUserLicenses(ITellaLinConnection connection, IUserSearch search);

        List<IUserLicense> GetUserLicenseForApplication(ITellaLinConnection connection, Guid applicationLicenseId);

        /// <summary>
        /// Only the expiry date and version string are passed in, so a license can be checked
        /// without loading it.
        /// </summary>
        bool IsLicenseValid(ITellaLinConnection connection, DateTime validUntil, string validForVersion, out int daysLeft);

        /// <summary>
        /// Checks the version string on its own, with no date involved.
        /// </summary>
        bool IsLicenseUpgradeNeeded(ITellaLinConnection connection, string validForVersion);

        RequestOfferResult RequestUpgradeOffer(ITellaLinConnection connection, IRequestUpgradeOffer request);
    }
}
