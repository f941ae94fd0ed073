namespace TpAuthService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAuthentication", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAuthenticationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        public ValidateAuthenticationRequest() {
        }
        
        public ValidateAuthenticationRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAuthenticationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAuthenticationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAuthenticationResponse() {
        }
        
        public ValidateAuthenticationResponse(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAuthenticationResult = ValidateAuthenticationResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAuthenticationWithProductLine", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAuthenticationWithProductLineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        public ValidateAuthenticationWithProductLineRequest() {
        }
        
        public ValidateAuthenticationWithProductLineRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAuthenticationWithProductLineResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAuthenticationWithProductLineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationWithProductLineResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Core.ProductLine licensedProductLine;
        
        public ValidateAuthenticationWithProductLineResponse() {
        }
        
        public ValidateAuthenticationWithProductLineResponse(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationWithProductLineResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Enums.Core.ProductLine licensedProductLine) {
            this.ValidateAuthenticationWithProductLineResult = ValidateAuthenticationWithProductLineResult;
            this.fault = fault;
            this.licensedProductLine = licensedProductLine;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoveredUserProfiles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCoveredUserProfilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public GetCoveredUserProfilesRequest() {
        }
        
        public GetCoveredUserProfilesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCoveredUserProfilesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCoveredUserProfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetCoveredUserProfilesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetCoveredUserProfilesResponse() {
        }
        
        public GetCoveredUserProfilesResponse(System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetCoveredUserProfilesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetCoveredUserProfilesResult = GetCoveredUserProfilesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensedUserProfiles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLicensedUserProfilesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        public GetLicensedUserProfilesRequest() {
        }
        
        public GetLicensedUserProfilesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.authentication = authentication;
            this.applicationKeys = applicationKeys;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicensedUserProfilesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetLicensedUserProfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetLicensedUserProfilesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetLicensedUserProfilesResponse() {
        }
        
        public GetLicensedUserProfilesResponse(System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetLicensedUserProfilesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetLicensedUserProfilesResult = GetLicensedUserProfilesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAuthorizedUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchAuthorizedUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto;
        
        public SearchAuthorizedUsersRequest() {
        }
        
        public SearchAuthorizedUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.authentication = authentication;
            this.userSearchDto = userSearchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAuthorizedUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchAuthorizedUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchAuthorizedUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchAuthorizedUsersResponse() {
        }
        
        public SearchAuthorizedUsersResponse(System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchAuthorizedUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchAuthorizedUsersResult = SearchAuthorizedUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserLogons", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchUserLogonsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto;
        
        public SearchUserLogonsRequest() {
        }
        
        public SearchUserLogonsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.authentication = authentication;
            this.userSearchDto = userSearchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchUserLogonsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchUserLogonsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> SearchUserLogonsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchUserLogonsResponse() {
        }
        
        public SearchUserLogonsResponse(System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> SearchUserLogonsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchUserLogonsResult = SearchUserLogonsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPassword", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string newHashedPwd;
        
        public SetPasswordRequest() {
        }
        
        public SetPasswordRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd) {
            this.authentication = authentication;
            this.newHashedPwd = newHashedPwd;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetPasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SetPasswordResponse() {
        }
        
        public SetPasswordResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectWithOAuth2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConnectWithOAuth2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string oAuth2UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string oAuth2Provider;
        
        public ConnectWithOAuth2Request() {
        }
        
        public ConnectWithOAuth2Request(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider) {
            this.authentication = authentication;
            this.oAuth2UserId = oAuth2UserId;
            this.oAuth2Provider = oAuth2Provider;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConnectWithOAuth2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConnectWithOAuth2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ConnectWithOAuth2Response() {
        }
        
        public ConnectWithOAuth2Response(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAutoRegistration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAutoRegistrationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string clientVersion;
        
        public GetAutoRegistrationRequest() {
        }
        
        public GetAutoRegistrationRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion) {
            this.authentication = authentication;
            this.clientVersion = clientVersion;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAutoRegistrationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAutoRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto GetAutoRegistrationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetAutoRegistrationResponse() {
        }
        
        public GetAutoRegistrationResponse(TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto GetAutoRegistrationResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetAutoRegistrationResult = GetAutoRegistrationResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAutoRegistration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveAutoRegistrationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration;
        
        public SaveAutoRegistrationRequest() {
        }
        
        public SaveAutoRegistrationRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration) {
            this.authentication = authentication;
            this.autoregistration = autoregistration;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAutoRegistrationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveAutoRegistrationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveAutoRegistrationResponse() {
        }
        
        public SaveAutoRegistrationResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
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
