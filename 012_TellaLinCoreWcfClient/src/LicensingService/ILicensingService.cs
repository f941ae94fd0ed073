namespace TellaLin.Core.Wcf.Client.LicensingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicensingService.ILicensingService")]
    public interface ILicensingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/AddLicense", ReplyAction="http://tempuri.org/ILicensingService/AddLicenseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto AddLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/AddLicense", ReplyAction="http://tempuri.org/ILicensingService/AddLicenseResponse")]
        System.IAsyncResult BeginAddLicense(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto EndAddLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/ExchangeLicense", ReplyAction="http://tempuri.org/ILicensingService/ExchangeLicenseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto ExchangeLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/ExchangeLicense", ReplyAction="http://tempuri.org/ILicensingService/ExchangeLicenseResponse")]
        System.IAsyncResult BeginExchangeLicense(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto EndExchangeLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RemoveLicenses", ReplyAction="http://tempuri.org/ILicensingService/RemoveLicensesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault RemoveLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/RemoveLicenses", ReplyAction="http://tempuri.org/ILicensingService/RemoveLicensesResponse")]
        System.IAsyncResult BeginRemoveLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndRemoveLicenses(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/GetApplicationLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetApplicationLicensesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> GetApplicationLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/GetApplicationLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetApplicationLicensesResponse")]
        System.IAsyncResult BeginGetApplicationLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> EndGetApplicationLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/GetUserLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetUserLicensesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.UserLicenseDto> GetUserLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/GetUserLicenses", ReplyAction="http://tempuri.org/ILicensingService/GetUserLicensesResponse")]
        System.IAsyncResult BeginGetUserLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.UserLicenseDto> EndGetUserLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RegisterUsers", ReplyAction="http://tempuri.org/ILicensingService/RegisterUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault RegisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/RegisterUsers", ReplyAction="http://tempuri.org/ILicensingService/RegisterUsersResponse")]
        System.IAsyncResult BeginRegisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndRegisterUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/UnregisterUsers", ReplyAction="http://tempuri.org/ILicensingService/UnregisterUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UnregisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/UnregisterUsers", ReplyAction="http://tempuri.org/ILicensingService/UnregisterUsersResponse")]
        System.IAsyncResult BeginUnregisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUnregisterUsers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/GetLicensingState", ReplyAction="http://tempuri.org/ILicensingService/GetLicensingStateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Module.Infrastructure.LicensingService.LicensingState GetLicensingState(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out int daysLeft, out string applicationKey, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/GetLicensingState", ReplyAction="http://tempuri.org/ILicensingService/GetLicensingStateResponse")]
        System.IAsyncResult BeginGetLicensingState(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Module.Infrastructure.LicensingService.LicensingState EndGetLicensingState(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out int daysLeft, out string applicationKey, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/IsLicenseUpgradeNeeded", ReplyAction="http://tempuri.org/ILicensingService/IsLicenseUpgradeNeededResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        bool IsLicenseUpgradeNeeded(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/IsLicenseUpgradeNeeded", ReplyAction="http://tempuri.org/ILicensingService/IsLicenseUpgradeNeededResponse")]
        System.IAsyncResult BeginIsLicenseUpgradeNeeded(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version, System.AsyncCallback callback, object asyncState);
        
        bool EndIsLicenseUpgradeNeeded(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/RequestUpgradeOffer", ReplyAction="http://tempuri.org/ILicensingService/RequestUpgradeOfferResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Enums.Licenses.RequestOfferResult RequestUpgradeOffer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, [System.ServiceModel.MessageParameterAttribute(Name="requestUpgradeOffer")] TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer1);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/RequestUpgradeOffer", ReplyAction="http://tempuri.org/ILicensingService/RequestUpgradeOfferResponse")]
        System.IAsyncResult BeginRequestUpgradeOffer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Enums.Licenses.RequestOfferResult EndRequestUpgradeOffer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILicensingService/Sanity", ReplyAction="http://tempuri.org/ILicensingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ILicensingService/Sanity", ReplyAction="http://tempuri.org/ILicensingService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
