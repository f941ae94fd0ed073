namespace TpModuleService {
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupDatabaseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class BackupDatabaseResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault BackupDatabaseResult;
        
        public BackupDatabaseResponse() {
        }
        
        public BackupDatabaseResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault BackupDatabaseResult) {
            this.BackupDatabaseResult = BackupDatabaseResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public class ModuleServiceClient : System.ServiceModel.ClientBase<IModuleService>, IModuleService {
        
        public ModuleServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ModuleServiceClient.GetBindingForEndpoint(endpointConfiguration), ModuleServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ModuleServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ModuleServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ModuleServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ModuleServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public ModuleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public GetUIModulesListResponse GetUIModulesList(GetUIModulesListRequest request) {
            return base.Channel.GetUIModulesList(request);
        }
        
        public System.Threading.Tasks.Task<GetUIModulesListResponse> GetUIModulesListAsync(GetUIModulesListRequest request) {
            return base.Channel.GetUIModulesListAsync(request);
        }
        
        public GetClientModulesListResponse GetClientModulesList(GetClientModulesListRequest request) {
            return base.Channel.GetClientModulesList(request);
        }
        
        public System.Threading.Tasks.Task<GetClientModulesListResponse> GetClientModulesListAsync(GetClientModulesListRequest request) {
            return base.Channel.GetClientModulesListAsync(request);
        }
        
        public GetModuleUpdatesResponse GetModuleUpdates(GetModuleUpdatesRequest request) {
            return base.Channel.GetModuleUpdates(request);
        }
        
        public System.Threading.Tasks.Task<GetModuleUpdatesResponse> GetModuleUpdatesAsync(GetModuleUpdatesRequest request) {
            return base.Channel.GetModuleUpdatesAsync(request);
        }
        
        public GetServerUpdateResponse GetServerUpdate(GetServerUpdateRequest request) {
            return base.Channel.GetServerUpdate(request);
        }
        
        public System.Threading.Tasks.Task<GetServerUpdateResponse> GetServerUpdateAsync(GetServerUpdateRequest request) {
            return base.Channel.GetServerUpdateAsync(request);
        }
        
        public GetUIModulesHtmlResponse GetUIModulesHtml(GetUIModulesHtmlRequest request) {
            return base.Channel.GetUIModulesHtml(request);
        }
        
        public System.Threading.Tasks.Task<GetUIModulesHtmlResponse> GetUIModulesHtmlAsync(GetUIModulesHtmlRequest request) {
            return base.Channel.GetUIModulesHtmlAsync(request);
        }
        
        public GetPermissionsForUserResponse GetPermissionsForUser(GetPermissionsForUserRequest request) {
            return base.Channel.GetPermissionsForUser(request);
        }
        
        public System.Threading.Tasks.Task<GetPermissionsForUserResponse> GetPermissionsForUserAsync(GetPermissionsForUserRequest request) {
            return base.Channel.GetPermissionsForUserAsync(request);
        }
        
        public IsMandantRegisteredResponse IsMandantRegistered(IsMandantRegisteredRequest request) {
            return base.Channel.IsMandantRegistered(request);
        }
        
        public System.Threading.Tasks.Task<IsMandantRegisteredResponse> IsMandantRegisteredAsync(IsMandantRegisteredRequest request) {
            return base.Channel.IsMandantRegisteredAsync(request);
        }
        
        public AddMandantToTellaLinResponse AddMandantToTellaLin(AddMandantToTellaLinRequest request) {
            return base.Channel.AddMandantToTellaLin(request);
        }
        
        public System.Threading.Tasks.Task<AddMandantToTellaLinResponse> AddMandantToTellaLinAsync(AddMandantToTellaLinRequest request) {
            return base.Channel.AddMandantToTellaLinAsync(request);
        }
        
        public InitializeMandantResponse InitializeMandant(InitializeMandantRequest request) {
            return base.Channel.InitializeMandant(request);
        }
        
        public System.Threading.Tasks.Task<InitializeMandantResponse> InitializeMandantAsync(InitializeMandantRequest request) {
            return base.Channel.InitializeMandantAsync(request);
        }
        
        public InitializeMandant2Response InitializeMandant2(InitializeMandant2Request request) {
            return base.Channel.InitializeMandant2(request);
        }
        
        public System.Threading.Tasks.Task<InitializeMandant2Response> InitializeMandant2Async(InitializeMandant2Request request) {
            return base.Channel.InitializeMandant2Async(request);
        }
        
        public RemoveMandantFromTellaLinResponse RemoveMandantFromTellaLin(RemoveMandantFromTellaLinRequest request) {
            return base.Channel.RemoveMandantFromTellaLin(request);
        }
        
        public System.Threading.Tasks.Task<RemoveMandantFromTellaLinResponse> RemoveMandantFromTellaLinAsync(RemoveMandantFromTellaLinRequest request) {
            return base.Channel.RemoveMandantFromTellaLinAsync(request);
        }
        
        public IsDatabaseUpdateAvailableResponse IsDatabaseUpdateAvailable(IsDatabaseUpdateAvailableRequest request) {
            return base.Channel.IsDatabaseUpdateAvailable(request);
        }
        
        public System.Threading.Tasks.Task<IsDatabaseUpdateAvailableResponse> IsDatabaseUpdateAvailableAsync(IsDatabaseUpdateAvailableRequest request) {
            return base.Channel.IsDatabaseUpdateAvailableAsync(request);
        }
        
        public UpdateDatabaseResponse UpdateDatabase(UpdateDatabaseRequest request) {
            return base.Channel.UpdateDatabase(request);
        }
        
        public System.Threading.Tasks.Task<UpdateDatabaseResponse> UpdateDatabaseAsync(UpdateDatabaseRequest request) {
            return base.Channel.UpdateDatabaseAsync(request);
        }
        
        public BackupDatabaseResponse BackupDatabase(BackupDatabaseRequest request) {
            return base.Channel.BackupDatabase(request);
        }
        
        public System.Threading.Tasks.Task<BackupDatabaseResponse> BackupDatabaseAsync(BackupDatabaseRequest request) {
            return base.Channel.BackupDatabaseAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IModuleService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = ((long)(2147483647));
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IModuleService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = ((long)(2147483647));
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IModuleService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = ((long)(2147483647));
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IModuleService1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = ((long)(2147483647));
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IModuleService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:60174/Api/TpModules.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IModuleService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44333/Api/TpModules.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IModuleService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:60174/Api/TpModules.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IModuleService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44333/Api/TpModules.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IModuleService,
            
            WSHttpBinding_IModuleService1,
            
            BasicHttpBinding_IModuleService,
            
            BasicHttpBinding_IModuleService1,
        }
    }
}
