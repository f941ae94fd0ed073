// Stand-in for the product's core server (not in these files): the licensing service
// (/Api/TpLicensing.svc). As a licence server it always refuses: it holds no licence, so none is
// valid, and adding, exchanging or removing a licence fails with the contracts' licence fault.
// Operations no job calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.LicensingService;
    using TellaLin.Core.Services.LicensingService.Dto;
    using TellaLin.Enums.Licenses;
    using TellaLin.Interfaces;

    public class LicensingServiceImpl : ILicensingService
    {
        public ApplicationLicenseDto AddLicense(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, string licensedFor, string licenseCode)
        {
            return Refuse(authentication, out fault, new TellaLin.Interfaces.LicensingService.ApplicationLicenseException(licensedFor, licenseCode).Message);
        }

        public ApplicationLicenseDto ExchangeLicense(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, Guid applicationLicenseId, string licensedFor, string licenseCode)
        {
            return Refuse(authentication, out fault, new TellaLin.Interfaces.LicensingService.ApplicationLicenseException(licensedFor, licenseCode).Message);
        }

        public void RemoveLicenses(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, Guid[] applicationLicenseIds)
        {
            Refuse(authentication, out fault, ExceptionResources.ApplicationLicenseException1);
        }

        /// <summary>The stored licences: none.</summary>
        public ApplicationLicenseDto[] GetApplicationLicenses(out TpFault fault, TpAuthentication authentication, string[] applicationKeys)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => new ApplicationLicenseDto[0], administratorOnly: true);
        }

        /// <summary>An upgrade offer needs a licence to upgrade; the request is refused.</summary>
        public RequestOfferResult RequestUpgradeOffer(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, RequestUpgradeOfferDto requestUpgradeOffer)
        {
            Refuse(authentication, out fault, ExceptionResources.ApplicationLicenseException1);
            return RequestOfferResult.Error;
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public UserLicenseDto[] GetUserLicenses(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, UserSearchDto searchDto) => throw new NotSupportedException();

        public void RegisterUsers(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, List<Guid> userIds) => throw new NotSupportedException();

        public void UnregisterUsers(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, List<Guid> userIds) => throw new NotSupportedException();

        public TellaLin.Module.Infrastructure.LicensingService.LicensingState GetLicensingState(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, out int daysLeft, out string applicationKey) => throw new NotSupportedException();

        public bool IsLicenseUpgradeNeeded(out TpFault fault, TpAuthentication authentication, string[] applicationKeys, string version) => throw new NotSupportedException();

        /// <summary>Signs the caller in; a signed-in caller gets the licence fault.</summary>
        private ApplicationLicenseDto Refuse(TpAuthentication authentication, out TpFault fault, string message)
        {
            ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) => { });
            fault = fault ?? new TpLicenseFault { LicensingState = TellaLin.Module.Infrastructure.LicensingService.LicensingState.NoLicense, Message = message };
            return null;
        }
    }
}
