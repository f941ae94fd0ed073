namespace TellaLin.Core.Wcf.Client.ModuleService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ModuleService.IModuleService")]
    public interface IModuleService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesList", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesListResponse")]
        System.Collections.Generic.List<TellaLinModule> GetUIModulesList(string culture);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetUIModulesList", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesListResponse")]
        System.IAsyncResult BeginGetUIModulesList(string culture, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLinModule> EndGetUIModulesList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetClientModulesList", ReplyAction="http://tempuri.org/IModuleService/GetClientModulesListResponse")]
        System.Collections.Generic.List<TellaLinModule> GetClientModulesList(string culture);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetClientModulesList", ReplyAction="http://tempuri.org/IModuleService/GetClientModulesListResponse")]
        System.IAsyncResult BeginGetClientModulesList(string culture, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLinModule> EndGetClientModulesList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetModuleUpdates", ReplyAction="http://tempuri.org/IModuleService/GetModuleUpdatesResponse")]
        System.Collections.Generic.List<TellaLinModule> GetModuleUpdates(string culture);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetModuleUpdates", ReplyAction="http://tempuri.org/IModuleService/GetModuleUpdatesResponse")]
        System.IAsyncResult BeginGetModuleUpdates(string culture, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLinModule> EndGetModuleUpdates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetServerUpdate", ReplyAction="http://tempuri.org/IModuleService/GetServerUpdateResponse")]
        TellaLinServer GetServerUpdate(string culture);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetServerUpdate", ReplyAction="http://tempuri.org/IModuleService/GetServerUpdateResponse")]
        System.IAsyncResult BeginGetServerUpdate(string culture, System.AsyncCallback callback, object asyncState);
        
        TellaLinServer EndGetServerUpdate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetUIModulesHtml", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesHtmlResponse")]
        System.Xml.XmlElement GetUIModulesHtml(string culture);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetUIModulesHtml", ReplyAction="http://tempuri.org/IModuleService/GetUIModulesHtmlResponse")]
        System.IAsyncResult BeginGetUIModulesHtml(string culture, System.AsyncCallback callback, object asyncState);
        
        System.Xml.XmlElement EndGetUIModulesHtml(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/GetPermissionsForUser", ReplyAction="http://tempuri.org/IModuleService/GetPermissionsForUserResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<string> GetPermissionsForUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, string customerToken, string logonName);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/GetPermissionsForUser", ReplyAction="http://tempuri.org/IModuleService/GetPermissionsForUserResponse")]
        System.IAsyncResult BeginGetPermissionsForUser(string customerToken, string logonName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<string> EndGetPermissionsForUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/InitializeMandant", ReplyAction="http://tempuri.org/IModuleService/InitializeMandantResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault InitializeMandant(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/InitializeMandant", ReplyAction="http://tempuri.org/IModuleService/InitializeMandantResponse")]
        System.IAsyncResult BeginInitializeMandant(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndInitializeMandant(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailable", ReplyAction="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailableResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        bool IsDatabaseUpdateAvailable(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailable", ReplyAction="http://tempuri.org/IModuleService/IsDatabaseUpdateAvailableResponse")]
        System.IAsyncResult BeginIsDatabaseUpdateAvailable(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState);
        
        bool EndIsDatabaseUpdateAvailable(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/UpdateDatabase", ReplyAction="http://tempuri.org/IModuleService/UpdateDatabaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateDatabase(out bool didRunUpdates, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/UpdateDatabase", ReplyAction="http://tempuri.org/IModuleService/UpdateDatabaseResponse")]
        System.IAsyncResult BeginUpdateDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateDatabase(out bool didRunUpdates, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IModuleService/BackupDatabase", ReplyAction="http://tempuri.org/IModuleService/BackupDatabaseResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault BackupDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IModuleService/BackupDatabase", ReplyAction="http://tempuri.org/IModuleService/BackupDatabaseResponse")]
        System.IAsyncResult BeginBackupDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndBackupDatabase(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    }
}
