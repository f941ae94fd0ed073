namespace TelteDor {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TpSyncServiceClient : System.ServiceModel.ClientBase<ITpSyncService>, ITpSyncService {
        public enum EndpointConfiguration {
            BasicHttpBinding_ITpSyncService,
            BasicHttpBinding_ITpSyncService1
        }

        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), TpSyncServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public TpSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }


        public TelteDor.TpSyncFault MarkAsProcessed(string accessCode) {
            return base.Channel.MarkAsProcessed(accessCode);
        }

        public System.Threading.Tasks.Task<TelteDor.TpSyncFault> MarkAsProcessedAsync(string accessCode) {
            return base.Channel.MarkAsProcessedAsync(accessCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PushTimeEntriesResponse TelteDor.ITpSyncService.PushTimeEntries(TelteDor.PushTimeEntriesRequest request) {
            return base.Channel.PushTimeEntries(request);
        }
        
        public TelteDor.SyncTicketDto PushTimeEntries(string culture, string emailAdress, string sender, string client, TelteDor.TimeEntryDto[] timeEntries, TelteDor.ProjectDto[] referencedProjects, TelteDor.TaskDto[] referencedCommonTasks, TelteDor.CustomerDto[] referencedCustomers, out TelteDor.TpSyncFault fault) {
            TelteDor.PushTimeEntriesRequest inValue = new TelteDor.PushTimeEntriesRequest();
            inValue.culture = culture;
            inValue.emailAdress = emailAdress;
            inValue.sender = sender;
            inValue.client = client;
            inValue.timeEntries = timeEntries;
            inValue.referencedProjects = referencedProjects;
            inValue.referencedCommonTasks = referencedCommonTasks;
            inValue.referencedCustomers = referencedCustomers;
            TelteDor.PushTimeEntriesResponse retVal = ((TelteDor.ITpSyncService)(this)).PushTimeEntries(inValue);
            fault = retVal.fault;
            return retVal.PushTimeEntriesResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PushTimeEntriesResponse> PushTimeEntriesAsync(TelteDor.PushTimeEntriesRequest request) {
            return base.Channel.PushTimeEntriesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PushTimeEntries2Response TelteDor.ITpSyncService.PushTimeEntries2(TelteDor.PushTimeEntries2Request request) {
            return base.Channel.PushTimeEntries2(request);
        }
        
        public TelteDor.SyncTicketDto[] PushTimeEntries2(System.Guid[] deviceConnectionUids, TelteDor.ActiveTimeEntryDto activeTimeEntry, TelteDor.TimeEntryDto[] timeEntries, TelteDor.ProjectDto[] referencedProjects, TelteDor.TaskDto[] referencedCommonTasks, TelteDor.CustomerDto[] referencedCustomers, out TelteDor.TpSyncFault fault) {
            TelteDor.PushTimeEntries2Request inValue = new TelteDor.PushTimeEntries2Request();
            inValue.deviceConnectionUids = deviceConnectionUids;
            inValue.activeTimeEntry = activeTimeEntry;
            inValue.timeEntries = timeEntries;
            inValue.referencedProjects = referencedProjects;
            inValue.referencedCommonTasks = referencedCommonTasks;
            inValue.referencedCustomers = referencedCustomers;
            TelteDor.PushTimeEntries2Response retVal = ((TelteDor.ITpSyncService)(this)).PushTimeEntries2(inValue);
            fault = retVal.fault;
            return retVal.PushTimeEntries2Result;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PushTimeEntries2Response> PushTimeEntries2Async(TelteDor.PushTimeEntries2Request request) {
            return base.Channel.PushTimeEntries2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PullTimeEntriesResponse TelteDor.ITpSyncService.PullTimeEntries(TelteDor.PullTimeEntriesRequest request) {
            return base.Channel.PullTimeEntries(request);
        }
        
        public TelteDor.TpSyncFault PullTimeEntries(string accessCode, string emailAdress, out TelteDor.TimeEntryDto[] timeEntries, out TelteDor.ProjectDto[] referencedProjects, out TelteDor.TaskDto[] referencedCommonTasks, out TelteDor.CustomerDto[] referencedCustomers) {
            TelteDor.PullTimeEntriesRequest inValue = new TelteDor.PullTimeEntriesRequest();
            inValue.accessCode = accessCode;
            inValue.emailAdress = emailAdress;
            TelteDor.PullTimeEntriesResponse retVal = ((TelteDor.ITpSyncService)(this)).PullTimeEntries(inValue);
            timeEntries = retVal.timeEntries;
            referencedProjects = retVal.referencedProjects;
            referencedCommonTasks = retVal.referencedCommonTasks;
            referencedCustomers = retVal.referencedCustomers;
            return retVal.PullTimeEntriesResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PullTimeEntriesResponse> PullTimeEntriesAsync(TelteDor.PullTimeEntriesRequest request) {
            return base.Channel.PullTimeEntriesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PullTimeEntries2Response TelteDor.ITpSyncService.PullTimeEntries2(TelteDor.PullTimeEntries2Request request) {
            return base.Channel.PullTimeEntries2(request);
        }
        
        public TelteDor.TpSyncFault PullTimeEntries2(System.Guid clientUid, System.Guid deviceConnectionUid, out TelteDor.ActiveTimeEntryDto activeTimeEntry, out TelteDor.TimeEntryDto[] timeEntries, out TelteDor.ProjectDto[] referencedProjects, out TelteDor.TaskDto[] referencedCommonTasks, out TelteDor.CustomerDto[] referencedCustomers) {
            TelteDor.PullTimeEntries2Request inValue = new TelteDor.PullTimeEntries2Request();
            inValue.clientUid = clientUid;
            inValue.deviceConnectionUid = deviceConnectionUid;
            TelteDor.PullTimeEntries2Response retVal = ((TelteDor.ITpSyncService)(this)).PullTimeEntries2(inValue);
            activeTimeEntry = retVal.activeTimeEntry;
            timeEntries = retVal.timeEntries;
            referencedProjects = retVal.referencedProjects;
            referencedCommonTasks = retVal.referencedCommonTasks;
            referencedCustomers = retVal.referencedCustomers;
            return retVal.PullTimeEntries2Result;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PullTimeEntries2Response> PullTimeEntries2Async(TelteDor.PullTimeEntries2Request request) {
            return base.Channel.PullTimeEntries2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PushProjectsResponse TelteDor.ITpSyncService.PushProjects(TelteDor.PushProjectsRequest request) {
            return base.Channel.PushProjects(request);
        }
        
        public TelteDor.SyncTicketDto PushProjects(string culture, string emailAdress, string sender, string client, TelteDor.ProjectDto[] projects, TelteDor.TaskDto[] commonTasks, out TelteDor.TpSyncFault fault) {
            TelteDor.PushProjectsRequest inValue = new TelteDor.PushProjectsRequest();
            inValue.culture = culture;
            inValue.emailAdress = emailAdress;
            inValue.sender = sender;
            inValue.client = client;
            inValue.projects = projects;
            inValue.commonTasks = commonTasks;
            TelteDor.PushProjectsResponse retVal = ((TelteDor.ITpSyncService)(this)).PushProjects(inValue);
            fault = retVal.fault;
            return retVal.PushProjectsResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PushProjectsResponse> PushProjectsAsync(TelteDor.PushProjectsRequest request) {
            return base.Channel.PushProjectsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PullProjectsResponse TelteDor.ITpSyncService.PullProjects(TelteDor.PullProjectsRequest request) {
            return base.Channel.PullProjects(request);
        }
        
        public TelteDor.TpSyncFault PullProjects(string accessCode, string emailAdress, out TelteDor.ProjectDto[] projects, out TelteDor.TaskDto[] commonTasks) {
            TelteDor.PullProjectsRequest inValue = new TelteDor.PullProjectsRequest();
            inValue.accessCode = accessCode;
            inValue.emailAdress = emailAdress;
            TelteDor.PullProjectsResponse retVal = ((TelteDor.ITpSyncService)(this)).PullProjects(inValue);
            projects = retVal.projects;
            commonTasks = retVal.commonTasks;
            return retVal.PullProjectsResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PullProjectsResponse> PullProjectsAsync(TelteDor.PullProjectsRequest request) {
            return base.Channel.PullProjectsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PushStaticDataResponse TelteDor.ITpSyncService.PushStaticData(TelteDor.PushStaticDataRequest request) {
            return base.Channel.PushStaticData(request);
        }
        
        public TelteDor.SyncTicketDto PushStaticData(string culture, string emailAdress, string sender, string client, TelteDor.ProjectDto[] projects, TelteDor.TaskDto[] commonTasks, TelteDor.CustomerDto[] customers, out TelteDor.TpSyncFault fault) {
            TelteDor.PushStaticDataRequest inValue = new TelteDor.PushStaticDataRequest();
            inValue.culture = culture;
            inValue.emailAdress = emailAdress;
            inValue.sender = sender;
            inValue.client = client;
            inValue.projects = projects;
            inValue.commonTasks = commonTasks;
            inValue.customers = customers;
            TelteDor.PushStaticDataResponse retVal = ((TelteDor.ITpSyncService)(this)).PushStaticData(inValue);
            fault = retVal.fault;
            return retVal.PushStaticDataResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PushStaticDataResponse> PushStaticDataAsync(TelteDor.PushStaticDataRequest request) {
            return base.Channel.PushStaticDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PushStaticData2Response TelteDor.ITpSyncService.PushStaticData2(TelteDor.PushStaticData2Request request) {
            return base.Channel.PushStaticData2(request);
        }
        
        public TelteDor.SyncTicketDto[] PushStaticData2(System.Guid[] deviceConnectionUids, TelteDor.ProjectDto[] projects, TelteDor.TaskDto[] commonTasks, TelteDor.CustomerDto[] customers, out TelteDor.TpSyncFault fault) {
            TelteDor.PushStaticData2Request inValue = new TelteDor.PushStaticData2Request();
            inValue.deviceConnectionUids = deviceConnectionUids;
            inValue.projects = projects;
            inValue.commonTasks = commonTasks;
            inValue.customers = customers;
            TelteDor.PushStaticData2Response retVal = ((TelteDor.ITpSyncService)(this)).PushStaticData2(inValue);
            fault = retVal.fault;
            return retVal.PushStaticData2Result;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PushStaticData2Response> PushStaticData2Async(TelteDor.PushStaticData2Request request) {
            return base.Channel.PushStaticData2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PullStaticDataResponse TelteDor.ITpSyncService.PullStaticData(TelteDor.PullStaticDataRequest request) {
            return base.Channel.PullStaticData(request);
        }
        
        public TelteDor.TpSyncFault PullStaticData(string accessCode, string emailAdress, out TelteDor.ProjectDto[] projects, out TelteDor.TaskDto[] commonTasks, out TelteDor.CustomerDto[] customers) {
            TelteDor.PullStaticDataRequest inValue = new TelteDor.PullStaticDataRequest();
            inValue.accessCode = accessCode;
            inValue.emailAdress = emailAdress;
            TelteDor.PullStaticDataResponse retVal = ((TelteDor.ITpSyncService)(this)).PullStaticData(inValue);
            projects = retVal.projects;
            commonTasks = retVal.commonTasks;
            customers = retVal.customers;
            return retVal.PullStaticDataResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PullStaticDataResponse> PullStaticDataAsync(TelteDor.PullStaticDataRequest request) {
            return base.Channel.PullStaticDataAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.PullStaticData2Response TelteDor.ITpSyncService.PullStaticData2(TelteDor.PullStaticData2Request request) {
            return base.Channel.PullStaticData2(request);
        }
        
        public TelteDor.TpSyncFault PullStaticData2(System.Guid clientUid, System.Guid deviceConnectionUid, out TelteDor.ProjectDto[] projects, out TelteDor.TaskDto[] commonTasks, out TelteDor.CustomerDto[] customers) {
            TelteDor.PullStaticData2Request inValue = new TelteDor.PullStaticData2Request();
            inValue.clientUid = clientUid;
            inValue.deviceConnectionUid = deviceConnectionUid;
            TelteDor.PullStaticData2Response retVal = ((TelteDor.ITpSyncService)(this)).PullStaticData2(inValue);
            projects = retVal.projects;
            commonTasks = retVal.commonTasks;
            customers = retVal.customers;
            return retVal.PullStaticData2Result;
        }
        
        public System.Threading.Tasks.Task<TelteDor.PullStaticData2Response> PullStaticData2Async(TelteDor.PullStaticData2Request request) {
            return base.Channel.PullStaticData2Async(request);
        }
        
        public TelteDor.TpSyncFault RegisterDeviceConnection(System.Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, System.Nullable<System.Guid> userId) {
            return base.Channel.RegisterDeviceConnection(deviceConnectionUid, deviceName, culture, emailAddress, userName, userId);
        }
        
        public System.Threading.Tasks.Task<TelteDor.TpSyncFault> RegisterDeviceConnectionAsync(System.Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, System.Nullable<System.Guid> userId) {
            return base.Channel.RegisterDeviceConnectionAsync(deviceConnectionUid, deviceName, culture, emailAddress, userName, userId);
        }
        
        public TelteDor.TpSyncFault BindClientToDevice(System.Guid clientUid, string clientName, System.Guid deviceConnectionUid) {
            return base.Channel.BindClientToDevice(clientUid, clientName, deviceConnectionUid);
        }
        
        public System.Threading.Tasks.Task<TelteDor.TpSyncFault> BindClientToDeviceAsync(System.Guid clientUid, string clientName, System.Guid deviceConnectionUid) {
            return base.Channel.BindClientToDeviceAsync(clientUid, clientName, deviceConnectionUid);
        }
        
        public TelteDor.TpSyncFault ReleaseClientFromDevice(System.Guid clientUid, System.Guid deviceConnectionUid) {
            return base.Channel.ReleaseClientFromDevice(clientUid, deviceConnectionUid);
        }
        
        public System.Threading.Tasks.Task<TelteDor.TpSyncFault> ReleaseClientFromDeviceAsync(System.Guid clientUid, System.Guid deviceConnectionUid) {
            return base.Channel.ReleaseClientFromDeviceAsync(clientUid, deviceConnectionUid);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelteDor.GetBindingStateResponse TelteDor.ITpSyncService.GetBindingState(TelteDor.GetBindingStateRequest request) {
            return base.Channel.GetBindingState(request);
        }
        
        public TelteDor.TpSyncFault GetBindingState(TelteDor.BindingRequestDto[] request, out TelteDor.BindingResponseDto[] response) {
            TelteDor.GetBindingStateRequest inValue = new TelteDor.GetBindingStateRequest();
            inValue.request = request;
            TelteDor.GetBindingStateResponse retVal = ((TelteDor.ITpSyncService)(this)).GetBindingState(inValue);
            response = retVal.response;
            return retVal.GetBindingStateResult;
        }
        
        public System.Threading.Tasks.Task<TelteDor.GetBindingStateResponse> GetBindingStateAsync(TelteDor.GetBindingStateRequest request) {
            return base.Channel.GetBindingStateAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService)) {
                return new System.ServiceModel.EndpointAddress("http://[::]:8080/TpSyncService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService1)) {
                return new System.ServiceModel.EndpointAddress("https://[::]:8090/TpSyncService.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}
