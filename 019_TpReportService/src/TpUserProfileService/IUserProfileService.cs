namespace TpUserProfileService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpUserProfileService.IUserProfileService")]
    public interface IUserProfileService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/CreateNewUserProfile", ReplyAction="http://tempuri.org/IUserProfileService/CreateNewUserProfileResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.CreateNewUserProfileResponse CreateNewUserProfile(TpUserProfileService.CreateNewUserProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/CreateNewUserProfile", ReplyAction="http://tempuri.org/IUserProfileService/CreateNewUserProfileResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.CreateNewUserProfileResponse> CreateNewUserProfileAsync(TpUserProfileService.CreateNewUserProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileSensitiveResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.LoadUserProfileSensitiveResponse LoadUserProfileSensitive(TpUserProfileService.LoadUserProfileSensitiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileSensitive", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileSensitiveResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileSensitiveResponse> LoadUserProfileSensitiveAsync(TpUserProfileService.LoadUserProfileSensitiveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDefaultsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.LoadUserProfileDefaultsResponse LoadUserProfileDefaults(TpUserProfileService.LoadUserProfileDefaultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileDefaults", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileDefaultsResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileDefaultsResponse> LoadUserProfileDefaultsAsync(TpUserProfileService.LoadUserProfileDefaultsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileRightsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.LoadUserProfileRightsResponse LoadUserProfileRights(TpUserProfileService.LoadUserProfileRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/LoadUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/LoadUserProfileRightsResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileRightsResponse> LoadUserProfileRightsAsync(TpUserProfileService.LoadUserProfileRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileRightsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.SaveUserProfileRightsResponse SaveUserProfileRights(TpUserProfileService.SaveUserProfileRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/SaveUserProfileRights", ReplyAction="http://tempuri.org/IUserProfileService/SaveUserProfileRightsResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.SaveUserProfileRightsResponse> SaveUserProfileRightsAsync(TpUserProfileService.SaveUserProfileRightsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/DownloadProfileImages", ReplyAction="http://tempuri.org/IUserProfileService/DownloadProfileImagesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.DownloadProfileImagesResponse DownloadProfileImages(TpUserProfileService.DownloadProfileImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/DownloadProfileImages", ReplyAction="http://tempuri.org/IUserProfileService/DownloadProfileImagesResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.DownloadProfileImagesResponse> DownloadProfileImagesAsync(TpUserProfileService.DownloadProfileImagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/DeleteUserProfileDataOlderThan", ReplyAction="http://tempuri.org/IUserProfileService/DeleteUserProfileDataOlderThanResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.DeleteUserProfileDataOlderThanResponse DeleteUserProfileDataOlderThan(TpUserProfileService.DeleteUserProfileDataOlderThanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/DeleteUserProfileDataOlderThan", ReplyAction="http://tempuri.org/IUserProfileService/DeleteUserProfileDataOlderThanResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.DeleteUserProfileDataOlderThanResponse> DeleteUserProfileDataOlderThanAsync(TpUserProfileService.DeleteUserProfileDataOlderThanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/Sanity", ReplyAction="http://tempuri.org/IUserProfileService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpUserProfileService.SanityResponse Sanity(TpUserProfileService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUserProfileService/Sanity", ReplyAction="http://tempuri.org/IUserProfileService/SanityResponse")]
        System.Threading.Tasks.Task<TpUserProfileService.SanityResponse> SanityAsync(TpUserProfileService.SanityRequest request);
        
    }
}
