/*
 * Declares the WCF contract for application licenses and for registering users against them. Every
 * operation takes an out TpFault first. Every operation except Sanity also takes a
 * TpAuthentication and an array of application keys. Licenses can be added, exchanged by id,
 * removed and listed, and users can be registered or unregistered. State queries, upgrade checks
 * and upgrade offer requests complete the set.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.LicensingService.Dto;
using TellaLin.Enums.Licenses;
using TellaLin.Module.Infrastructure.LicensingService;

namespace TellaLin.Core.Services.LicensingService {
    [ServiceContract]
    public interface ILicensingService {
        #region Methods

        [OperationContract]
        ApplicationLicenseDto AddLicense(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            string licensedFor,
            string licenseCode);

        /// <summary>
        /// Exchanging names the existing license by applicationLicenseId and supplies new
        /// licensedFor and licenseCode strings, the same two values AddLicense takes.
        /// </summary>
        [OperationContract]
        ApplicationLicenseDto ExchangeLicense(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            Guid applicationLicenseId,
            string licensedFor,
            string licenseCode);

        [OperationContract]
        void RemoveLicenses(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            Guid[] applicationLicenseIds);

        [OperationContract]
        ApplicationLicenseDto[] GetApplicationLicenses(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys);

        [OperationContract]
        UserLicenseDto[] GetUserLicenses(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            UserSearchDto searchDto);

        [OperationContract]
        void RegisterUsers(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            List<Guid> userIds);

        [OperationContract]
        void UnregisterUsers(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            List<Guid> userIds);

        /// <summary>
        /// Besides the LicensingState result, returns an int daysLeft and a single applicationKey
        /// string through out parameters, even though the input carries an array of keys.
        /// </summary>
        [OperationContract]
        LicensingState GetLicensingState(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            out int daysLeft,
            out string applicationKey);

        [OperationContract]
        bool IsLicenseUpgradeNeeded(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            string version);

        /// <summary>
        /// Returns a RequestOfferResult instead of void, so the outcome is not carried by the fault
        /// alone.
        /// </summary>
        [OperationContract]
        RequestOfferResult RequestUpgradeOffer(
            out TpFault fault,
            TpAuthentication authentication,
            string[] applicationKeys,
            RequestUpgradeOfferDto requestUpgradeOffer);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

        #endregion
    }
}
