namespace TpLicensingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpLicensingService.ILicensingService")]
    public interface ILicensingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/AddLicense", ReplyAction="http://tempuri.org/ILicensingService/AddLicenseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.AddLicenseResponse AddLicense(TpLicensingService.AddLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/AddLicense", ReplyAction="http://tempuri.org/ILicensingService/AddLicenseResponse")]
        System.Threading.Tasks.Task<TpLicensingService.AddLicenseResponse> AddLicenseAsync(TpLicensingService.AddLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/ExchangeLicense", ReplyAction="http://tempuri.org/ILicensingService/ExchangeLicenseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.ExchangeLicenseResponse ExchangeLicense(TpLicensingService.ExchangeLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/ExchangeLicense", ReplyAction="http://tempuri.org/ILicensingService/ExchangeLicenseResponse")]
        System.Threading.Tasks.Task<TpLicensingService.ExchangeLicenseResponse> ExchangeLicenseAsync(TpLicensingService.ExchangeLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RemoveLicenses", ReplyAction="http://tempuri.org/ILicensingService/RemoveLicensesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.RemoveLicensesResponse RemoveLicenses(TpLicensingService.RemoveLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RemoveLicenses", ReplyAction="http://tempuri.org/ILicensingService/RemoveLicensesResponse")]
        System.Threading.Tasks.Task<TpLicensingService.RemoveLicensesResponse> RemoveLicensesAsync(TpLicensingService.RemoveLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/GetApplicationLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetApplicationLicensesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.GetApplicationLicensesResponse GetApplicationLicenses(TpLicensingService.GetApplicationLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/GetApplicationLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetApplicationLicensesResponse")]
        System.Threading.Tasks.Task<TpLicensingService.GetApplicationLicensesResponse> GetApplicationLicensesAsync(TpLicensingService.GetApplicationLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RequestUpgradeOffer", ReplyAction="http://tempuri.org/ILicensingService/RequestUpgradeOfferResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.RequestUpgradeOfferResponse RequestUpgradeOffer(TpLicensingService.RequestUpgradeOfferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RequestUpgradeOffer", ReplyAction="http://tempuri.org/ILicensingService/RequestUpgradeOfferResponse")]
        System.Threading.Tasks.Task<TpLicensingService.RequestUpgradeOfferResponse> RequestUpgradeOfferAsync(TpLicensingService.RequestUpgradeOfferRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/Sanity", ReplyAction="http://tempuri.org/ILicensingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLicensingService.SanityResponse Sanity(TpLicensingService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/Sanity", ReplyAction="http://tempuri.org/ILicensingService/SanityResponse")]
        System.Threading.Tasks.Task<TpLicensingService.SanityResponse> SanityAsync(TpLicensingService.SanityRequest request);
        
    }
}
