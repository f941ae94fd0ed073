namespace TpAuthService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpAuthService.ITpAuthenticationService")]
    public interface ITpAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ValidateAuthentication", ReplyAction="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.ValidateAuthenticationResponse ValidateAuthentication(TpAuthService.ValidateAuthenticationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ValidateAuthentication", ReplyAction="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationResponse")]
        System.Threading.Tasks.Task<TpAuthService.ValidateAuthenticationResponse> ValidateAuthenticationAsync(TpAuthService.ValidateAuthenticationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLine", ReplyAction="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLineResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.ValidateAuthenticationWithProductLineResponse ValidateAuthenticationWithProductLine(TpAuthService.ValidateAuthenticationWithProductLineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLine", ReplyAction="http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLineResponse")]
        System.Threading.Tasks.Task<TpAuthService.ValidateAuthenticationWithProductLineResponse> ValidateAuthenticationWithProductLineAsync(TpAuthService.ValidateAuthenticationWithProductLineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.GetCoveredUserProfilesResponse GetCoveredUserProfiles(TpAuthService.GetCoveredUserProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfilesResponse")]
        System.Threading.Tasks.Task<TpAuthService.GetCoveredUserProfilesResponse> GetCoveredUserProfilesAsync(TpAuthService.GetCoveredUserProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.GetLicensedUserProfilesResponse GetLicensedUserProfiles(TpAuthService.GetLicensedUserProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfilesResponse")]
        System.Threading.Tasks.Task<TpAuthService.GetLicensedUserProfilesResponse> GetLicensedUserProfilesAsync(TpAuthService.GetLicensedUserProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.SearchAuthorizedUsersResponse SearchAuthorizedUsers(TpAuthService.SearchAuthorizedUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsersResponse")]
        System.Threading.Tasks.Task<TpAuthService.SearchAuthorizedUsersResponse> SearchAuthorizedUsersAsync(TpAuthService.SearchAuthorizedUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchUserLogons", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchUserLogonsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.SearchUserLogonsResponse SearchUserLogons(TpAuthService.SearchUserLogonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchUserLogons", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchUserLogonsResponse")]
        System.Threading.Tasks.Task<TpAuthService.SearchUserLogonsResponse> SearchUserLogonsAsync(TpAuthService.SearchUserLogonsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SetPassword", ReplyAction="http://tempuri.org/ITpAuthenticationService/SetPasswordResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.SetPasswordResponse SetPassword(TpAuthService.SetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SetPassword", ReplyAction="http://tempuri.org/ITpAuthenticationService/SetPasswordResponse")]
        System.Threading.Tasks.Task<TpAuthService.SetPasswordResponse> SetPasswordAsync(TpAuthService.SetPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2", ReplyAction="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.ConnectWithOAuth2Response ConnectWithOAuth2(TpAuthService.ConnectWithOAuth2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2", ReplyAction="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2Response")]
        System.Threading.Tasks.Task<TpAuthService.ConnectWithOAuth2Response> ConnectWithOAuth2Async(TpAuthService.ConnectWithOAuth2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetAutoRegistrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.GetAutoRegistrationResponse GetAutoRegistration(TpAuthService.GetAutoRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetAutoRegistrationResponse")]
        System.Threading.Tasks.Task<TpAuthService.GetAutoRegistrationResponse> GetAutoRegistrationAsync(TpAuthService.GetAutoRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.SaveAutoRegistrationResponse SaveAutoRegistration(TpAuthService.SaveAutoRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistrationResponse")]
        System.Threading.Tasks.Task<TpAuthService.SaveAutoRegistrationResponse> SaveAutoRegistrationAsync(TpAuthService.SaveAutoRegistrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/Sanity", ReplyAction="http://tempuri.org/ITpAuthenticationService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpAuthService.SanityResponse Sanity(TpAuthService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/Sanity", ReplyAction="http://tempuri.org/ITpAuthenticationService/SanityResponse")]
        System.Threading.Tasks.Task<TpAuthService.SanityResponse> SanityAsync(TpAuthService.SanityRequest request);
        
    }
}
