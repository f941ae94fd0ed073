#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.SyncAsyncService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TpSyncAsyncServiceClient : System.ServiceModel.DuplexClientBase<ITpSyncAsyncService>, ITpSyncAsyncService {
        
        public TpSyncAsyncServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public TpSyncAsyncServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public TpSyncAsyncServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncAsyncServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncAsyncServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void ApplyStaticData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            base.Channel.ApplyStaticData(authentication, projects, commonTasks, customers);
        }
        
        public void ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            base.Channel.ApplyTimeEntries(authentication, timeEntries, projects, commonTasks, customers);
        }
    }
}
#pragma warning restore 1591
