namespace TellaLin.Core.Wcf.Client.AuthenticationService
{
    using TellaLin.Core.Services.AuthenticationService.Dto;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AuthenticationService.ITpAuthenticationService")]
    public interface ITpAuthenticationService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/IsDatabaseValid", ReplyAction="http://tempuri.org/ITpAuthenticationService/IsDatabaseValidResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault IsDatabaseValid(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/IsDatabaseValid", ReplyAction="http://tempuri.org/ITpAuthenticationService/IsDatabaseValidResponse")]
        System.IAsyncResult BeginIsDatabaseValid(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndIsDatabaseValid(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ITpAuthenticationService/ValidateAuthentication", ReplyAction = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthentication(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITpAuthenticationService/ValidateAuthentication", ReplyAction = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationResponse")]
        System.IAsyncResult BeginValidateAuthentication(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto EndValidateAuthentication(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLine", ReplyAction = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLineResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out TellaLin.Enums.Core.ProductLine licensedProductLine, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLine", ReplyAction = "http://tempuri.org/ITpAuthenticationService/ValidateAuthenticationWithProductLineResponse")]
        System.IAsyncResult BeginValidateAuthenticationWithProductLine(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto EndValidateAuthenticationWithProductLine(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out TellaLin.Enums.Core.ProductLine licensedProductLine, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ITpAuthenticationService/GetPrincipalAndIdentityProfile", ReplyAction = "http://tempuri.org/ITpAuthenticationService/GetPrincipalAndIdentityProfileResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserDSGVOInfoDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault GetPrincipalAndIdentityProfile(out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto, out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITpAuthenticationService/GetPrincipalAndIdentityProfile", ReplyAction = "http://tempuri.org/ITpAuthenticationService/GetPrincipalAndIdentityProfileResponse")]
        System.IAsyncResult BeginGetPrincipalAndIdentityProfile(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameterAttribute(Name = "fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndGetPrincipalAndIdentityProfile(out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto, out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetCoveredUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfiles", ReplyAction = "http://tempuri.org/ITpAuthenticationService/GetCoveredUserProfilesResponse")]
        System.IAsyncResult BeginGetCoveredUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndGetCoveredUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetLicensedUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfiles", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetLicensedUserProfilesResponse")]
        System.IAsyncResult BeginGetLicensedUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndGetLicensedUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchAuthorizedUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchAuthorizedUsersResponse")]
        System.IAsyncResult BeginSearchAuthorizedUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndSearchAuthorizedUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchCoveredUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchCoveredUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchCoveredUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/SearchCoveredUsers", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchCoveredUsersResponse")]
        System.IAsyncResult BeginSearchCoveredUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndSearchCoveredUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SearchUserLogons", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchUserLogonsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> SearchUserLogons(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/SearchUserLogons", ReplyAction="http://tempuri.org/ITpAuthenticationService/SearchUserLogonsResponse")]
        System.IAsyncResult BeginSearchUserLogons(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> EndSearchUserLogons(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SetPassword", ReplyAction="http://tempuri.org/ITpAuthenticationService/SetPasswordResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetPassword(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/SetPassword", ReplyAction="http://tempuri.org/ITpAuthenticationService/SetPasswordResponse")]
        System.IAsyncResult BeginSetPassword(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2", ReplyAction="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ConnectWithOAuth2(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2", ReplyAction="http://tempuri.org/ITpAuthenticationService/ConnectWithOAuth2Response")]
        System.IAsyncResult BeginConnectWithOAuth2(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndConnectWithOAuth2(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/GetAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetAutoRegistrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto GetAutoRegistration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/GetAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/GetAutoRegistrationResponse")]
        System.IAsyncResult BeginGetAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto EndGetAutoRegistration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistrationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistration", ReplyAction="http://tempuri.org/ITpAuthenticationService/SaveAutoRegistrationResponse")]
        System.IAsyncResult BeginSaveAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveAutoRegistration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpAuthenticationService/Sanity", ReplyAction="http://tempuri.org/ITpAuthenticationService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpAuthenticationService/Sanity", ReplyAction="http://tempuri.org/ITpAuthenticationService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
