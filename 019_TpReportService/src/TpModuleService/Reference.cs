namespace TpModuleService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModuleState", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Web.Infrastructure")]
    public enum ModuleState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uninstalled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedConfiguration = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedDatabaseUpdate = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedApplicationUpdate = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Activated = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deactivated = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NeedApplicationUninstall = 7,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpModuleService.IModuleService")]
    public interface IModuleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesList", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesListResponse")]
        GetUIModulesListResponse GetUIModulesList(GetUIModulesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesList", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesListResponse")]
        System.Threading.Tasks.Task<GetUIModulesListResponse> GetUIModulesListAsync(GetUIModulesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetClientModulesList", ReplyAction="http://tempuri.org/IModuleService/GetClientModulesListResponse")]
        GetClientModulesListResponse GetClientModulesList(GetClientModulesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetClientModulesList", ReplyAction="http://tempuri.org/IModuleService/GetClientModulesListResponse")]
        System.Threading.Tasks.Task<GetClientModulesListResponse> GetClientModulesListAsync(GetClientModulesListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetModuleUpdates", ReplyAction="http://tempuri.org/IModuleService/GetModuleUpdatesResponse")]
        GetModuleUpdatesResponse GetModuleUpdates(GetModuleUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetModuleUpdates", ReplyAction="http://tempuri.org/IModuleService/GetModuleUpdatesResponse")]
        System.Threading.Tasks.Task<GetModuleUpdatesResponse> GetModuleUpdatesAsync(GetModuleUpdatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetServerUpdate", ReplyAction="http://tempuri.org/IModuleService/GetServerUpdateResponse")]
        GetServerUpdateResponse GetServerUpdate(GetServerUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetServerUpdate", ReplyAction="http://tempuri.org/IModuleService/GetServerUpdateResponse")]
        System.Threading.Tasks.Task<GetServerUpdateResponse> GetServerUpdateAsync(GetServerUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesHtml", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesHtmlResponse")]
        GetUIModulesHtmlResponse GetUIModulesHtml(GetUIModulesHtmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesHtml", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesHtmlResponse")]
        System.Threading.Tasks.Task<GetUIModulesHtmlResponse> GetUIModulesHtmlAsync(GetUIModulesHtmlRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetPermissionsForUser", ReplyAction="http://tempuri.org/IModuleService/GetPermissionsForUserResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetPermissionsForUserResponse GetPermissionsForUser(GetPermissionsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetPermissionsForUser", ReplyAction="http://tempuri.org/IModuleService/GetPermissionsForUserResponse")]
        System.Threading.Tasks.Task<GetPermissionsForUserResponse> GetPermissionsForUserAsync(GetPermissionsForUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/IsMandantRegistered", ReplyAction="http://tempuri.org/IModuleService/IsMandantRegisteredResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        IsMandantRegisteredResponse IsMandantRegistered(IsMandantRegisteredRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/IsMandantRegistered", ReplyAction="http://tempuri.org/IModuleService/IsMandantRegisteredResponse")]
        System.Threading.Tasks.Task<IsMandantRegisteredResponse> IsMandantRegisteredAsync(IsMandantRegisteredRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/AddMandantToTellaLin", ReplyAction="http://tempuri.org/IModuleService/AddMandantToTellaLinResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        AddMandantToTellaLinResponse AddMandantToTellaLin(AddMandantToTellaLinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/AddMandantToTellaLin", ReplyAction="http://tempuri.org/IModuleService/AddMandantToTellaLinResponse")]
        System.Threading.Tasks.Task<AddMandantToTellaLinResponse> AddMandantToTellaLinAsync(AddMandantToTellaLinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/InitializeMandant", ReplyAction="http://tempuri.org/IModuleService/InitializeMandantResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        InitializeMandantResponse InitializeMandant(InitializeMandantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/InitializeMandant", ReplyAction="http://tempuri.org/IModuleService/InitializeMandantResponse")]
        System.Threading.Tasks.Task<InitializeMandantResponse> InitializeMandantAsync(InitializeMandantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/InitializeMandant2", ReplyAction="http://tempuri.org/IModuleService/InitializeMandant2Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        InitializeMandant2Response InitializeMandant2(InitializeMandant2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/InitializeMandant2", ReplyAction="http://tempuri.org/IModuleService/InitializeMandant2Response")]
        System.Threading.Tasks.Task<InitializeMandant2Response> InitializeMandant2Async(InitializeMandant2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/RemoveMandantFromTellaLin", ReplyAction="http://tempuri.org/IModuleService/RemoveMandantFromTellaLinResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        RemoveMandantFromTellaLinResponse RemoveMandantFromTellaLin(RemoveMandantFromTellaLinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/RemoveMandantFromTellaLin", ReplyAction="http://tempuri.org/IModuleService/RemoveMandantFromTellaLinResponse")]
        System.Threading.Tasks.Task<RemoveMandantFromTellaLinResponse> RemoveMandantFromTellaLinAsync(RemoveMandantFromTellaLinRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailable", ReplyAction="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailableResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        IsDatabaseUpdateAvailableResponse IsDatabaseUpdateAvailable(IsDatabaseUpdateAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailable", ReplyAction="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailableResponse")]
        System.Threading.Tasks.Task<IsDatabaseUpdateAvailableResponse> IsDatabaseUpdateAvailableAsync(IsDatabaseUpdateAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/UpdateDatabase", ReplyAction="http://tempuri.org/IModuleService/UpdateDatabaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        UpdateDatabaseResponse UpdateDatabase(UpdateDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/UpdateDatabase", ReplyAction="http://tempuri.org/IModuleService/UpdateDatabaseResponse")]
        System.Threading.Tasks.Task<UpdateDatabaseResponse> UpdateDatabaseAsync(UpdateDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/BackupDatabase", ReplyAction="http://tempuri.org/IModuleService/BackupDatabaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        BackupDatabaseResponse BackupDatabase(BackupDatabaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/BackupDatabase", ReplyAction="http://tempuri.org/IModuleService/BackupDatabaseResponse")]
        System.Threading.Tasks.Task<BackupDatabaseResponse> BackupDatabaseAsync(BackupDatabaseRequest request);
    }
}
