namespace TpLicensingService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string licensedFor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string licenseCode;
        
        public AddLicenseRequest() {
        }
        
        public AddLicenseRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
            this.licensedFor = licensedFor;
            this.licenseCode = licenseCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto AddLicenseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public AddLicenseResponse() {
        }
        
        public AddLicenseResponse(TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto AddLicenseResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.AddLicenseResult = AddLicenseResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExchangeLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExchangeLicenseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid applicationLicenseId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string licensedFor;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string licenseCode;
        
        public ExchangeLicenseRequest() {
        }
        
        public ExchangeLicenseRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
            this.applicationLicenseId = applicationLicenseId;
            this.licensedFor = licensedFor;
            this.licenseCode = licenseCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExchangeLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExchangeLicenseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto ExchangeLicenseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ExchangeLicenseResponse() {
        }
        
        public ExchangeLicenseResponse(TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto ExchangeLicenseResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ExchangeLicenseResult = ExchangeLicenseResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveLicensesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> applicationLicenseIds;
        
        public RemoveLicensesRequest() {
        }
        
        public RemoveLicensesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
            this.applicationLicenseIds = applicationLicenseIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicensesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveLicensesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public RemoveLicensesResponse() {
        }
        
        public RemoveLicensesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationLicenses", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetApplicationLicensesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        public GetApplicationLicensesRequest() {
        }
        
        public GetApplicationLicensesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationLicensesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetApplicationLicensesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> GetApplicationLicensesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetApplicationLicensesResponse() {
        }
        
        public GetApplicationLicensesResponse(System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> GetApplicationLicensesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetApplicationLicensesResult = GetApplicationLicensesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestUpgradeOffer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RequestUpgradeOfferRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer;
        
        public RequestUpgradeOfferRequest() {
        }
        
        public RequestUpgradeOfferRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
            this.requestUpgradeOffer = requestUpgradeOffer;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestUpgradeOfferResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RequestUpgradeOfferResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Enums.Licenses.RequestOfferResult RequestUpgradeOfferResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public RequestUpgradeOfferResponse() {
        }
        
        public RequestUpgradeOfferResponse(TellaLin.Enums.Licenses.RequestOfferResult RequestUpgradeOfferResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.RequestUpgradeOfferResult = RequestUpgradeOfferResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
