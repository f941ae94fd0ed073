namespace TpUserProfileService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewUserProfile", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateNewUserProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.Guid> copyFromUserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Nullable<System.Guid> teamId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Nullable<System.Guid> departmentId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public System.Nullable<System.Guid> branchId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public System.Collections.Generic.List<string> applicationKeys;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public bool directLogon;
        
        public CreateNewUserProfileRequest() {
        }
        
        public CreateNewUserProfileRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, System.Nullable<System.Guid> copyFromUserId, System.Nullable<System.Guid> teamId, System.Nullable<System.Guid> departmentId, System.Nullable<System.Guid> branchId, System.Collections.Generic.List<string> applicationKeys, bool directLogon) {
            this.authentication = authentication;
            this.userName = userName;
            this.copyFromUserId = copyFromUserId;
            this.teamId = teamId;
            this.departmentId = departmentId;
            this.branchId = branchId;
            this.applicationKeys = applicationKeys;
            this.directLogon = directLogon;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewUserProfileResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateNewUserProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto CreateNewUserProfileResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<string> permissions;
        
        public CreateNewUserProfileResponse() {
        }
        
        public CreateNewUserProfileResponse(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto CreateNewUserProfileResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.Collections.Generic.List<string> permissions) {
            this.CreateNewUserProfileResult = CreateNewUserProfileResult;
            this.fault = fault;
            this.permissions = permissions;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileSensitive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileSensitiveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public LoadUserProfileSensitiveRequest() {
        }
        
        public LoadUserProfileSensitiveRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileSensitiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileSensitiveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> LoadUserProfileSensitiveResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserProfileSensitiveResponse() {
        }
        
        public LoadUserProfileSensitiveResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto> LoadUserProfileSensitiveResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserProfileSensitiveResult = LoadUserProfileSensitiveResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileDefaults", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileDefaultsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public LoadUserProfileDefaultsRequest() {
        }
        
        public LoadUserProfileDefaultsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileDefaultsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileDefaultsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> LoadUserProfileDefaultsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserProfileDefaultsResponse() {
        }
        
        public LoadUserProfileDefaultsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto> LoadUserProfileDefaultsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserProfileDefaultsResult = LoadUserProfileDefaultsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileRightsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public LoadUserProfileRightsRequest() {
        }
        
        public LoadUserProfileRightsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserProfileRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserProfileRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> LoadUserProfileRightsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserProfileRightsResponse() {
        }
        
        public LoadUserProfileRightsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> LoadUserProfileRightsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserProfileRightsResult = LoadUserProfileRightsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserProfileRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserProfileRightsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights;
        
        public SaveUserProfileRightsRequest() {
        }
        
        public SaveUserProfileRightsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> rights) {
            this.authentication = authentication;
            this.rights = rights;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserProfileRightsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserProfileRightsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> SaveUserProfileRightsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveUserProfileRightsResponse() {
        }
        
        public SaveUserProfileRightsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto> SaveUserProfileRightsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveUserProfileRightsResult = SaveUserProfileRightsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadProfileImages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DownloadProfileImagesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.Users.ImageFormat imageFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public DownloadProfileImagesRequest() {
        }
        
        public DownloadProfileImagesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Users.ImageFormat imageFormat, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.imageFormat = imageFormat;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DownloadProfileImagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DownloadProfileImagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> DownloadProfileImagesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DownloadProfileImagesResponse() {
        }
        
        public DownloadProfileImagesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto> DownloadProfileImagesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.DownloadProfileImagesResult = DownloadProfileImagesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserProfileDataOlderThanResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteUserProfileDataOlderThanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteUserProfileDataOlderThanResponse() {
        }
        
        public DeleteUserProfileDataOlderThanResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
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
