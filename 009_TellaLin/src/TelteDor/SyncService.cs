namespace TelteDor {
    using System;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.ServiceModel;


    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushTimeEntriesRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sender;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string client;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public TimeEntryDto[] timeEntries;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public ProjectDto[] referencedProjects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public TaskDto[] referencedCommonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public CustomerDto[] referencedCustomers;

        public PushTimeEntriesRequest() {
        }

        public PushTimeEntriesRequest(string culture, string emailAdress, string sender, string client, TimeEntryDto[] timeEntries, ProjectDto[] referencedProjects, TaskDto[] referencedCommonTasks, CustomerDto[] referencedCustomers) {
            this.culture = culture;
            this.emailAdress = emailAdress;
            this.sender = sender;
            this.client = client;
            this.timeEntries = timeEntries;
            this.referencedProjects = referencedProjects;
            this.referencedCommonTasks = referencedCommonTasks;
            this.referencedCustomers = referencedCustomers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushTimeEntriesResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SyncTicketDto PushTimeEntriesResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TpSyncFault fault;

        public PushTimeEntriesResponse() {
        }

        public PushTimeEntriesResponse(SyncTicketDto PushTimeEntriesResult, TpSyncFault fault) {
            this.PushTimeEntriesResult = PushTimeEntriesResult;
            this.fault = fault;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushTimeEntries2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushTimeEntries2Request {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid[] deviceConnectionUids;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ActiveTimeEntryDto activeTimeEntry;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TimeEntryDto[] timeEntries;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ProjectDto[] referencedProjects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public TaskDto[] referencedCommonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CustomerDto[] referencedCustomers;

        public PushTimeEntries2Request() {
        }

        public PushTimeEntries2Request(System.Guid[] deviceConnectionUids, ActiveTimeEntryDto activeTimeEntry, TimeEntryDto[] timeEntries, ProjectDto[] referencedProjects, TaskDto[] referencedCommonTasks, CustomerDto[] referencedCustomers) {
            this.deviceConnectionUids = deviceConnectionUids;
            this.activeTimeEntry = activeTimeEntry;
            this.timeEntries = timeEntries;
            this.referencedProjects = referencedProjects;
            this.referencedCommonTasks = referencedCommonTasks;
            this.referencedCustomers = referencedCustomers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushTimeEntries2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushTimeEntries2Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SyncTicketDto[] PushTimeEntries2Result;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TpSyncFault fault;

        public PushTimeEntries2Response() {
        }

        public PushTimeEntries2Response(SyncTicketDto[] PushTimeEntries2Result, TpSyncFault fault) {
            this.PushTimeEntries2Result = PushTimeEntries2Result;
            this.fault = fault;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullTimeEntriesRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string accessCode;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        public PullTimeEntriesRequest() {
        }

        public PullTimeEntriesRequest(string accessCode, string emailAdress) {
            this.accessCode = accessCode;
            this.emailAdress = emailAdress;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullTimeEntriesResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault PullTimeEntriesResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TimeEntryDto[] timeEntries;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ProjectDto[] referencedProjects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public TaskDto[] referencedCommonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public CustomerDto[] referencedCustomers;

        public PullTimeEntriesResponse() {
        }

        public PullTimeEntriesResponse(TpSyncFault PullTimeEntriesResult, TimeEntryDto[] timeEntries, ProjectDto[] referencedProjects, TaskDto[] referencedCommonTasks, CustomerDto[] referencedCustomers) {
            this.PullTimeEntriesResult = PullTimeEntriesResult;
            this.timeEntries = timeEntries;
            this.referencedProjects = referencedProjects;
            this.referencedCommonTasks = referencedCommonTasks;
            this.referencedCustomers = referencedCustomers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullTimeEntries2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullTimeEntries2Request {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid clientUid;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid deviceConnectionUid;

        public PullTimeEntries2Request() {
        }

        public PullTimeEntries2Request(System.Guid clientUid, System.Guid deviceConnectionUid) {
            this.clientUid = clientUid;
            this.deviceConnectionUid = deviceConnectionUid;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullTimeEntries2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullTimeEntries2Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault PullTimeEntries2Result;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ActiveTimeEntryDto activeTimeEntry;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TimeEntryDto[] timeEntries;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ProjectDto[] referencedProjects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public TaskDto[] referencedCommonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public CustomerDto[] referencedCustomers;

        public PullTimeEntries2Response() {
        }

        public PullTimeEntries2Response(TpSyncFault PullTimeEntries2Result, ActiveTimeEntryDto activeTimeEntry, TimeEntryDto[] timeEntries, ProjectDto[] referencedProjects, TaskDto[] referencedCommonTasks, CustomerDto[] referencedCustomers) {
            this.PullTimeEntries2Result = PullTimeEntries2Result;
            this.activeTimeEntry = activeTimeEntry;
            this.timeEntries = timeEntries;
            this.referencedProjects = referencedProjects;
            this.referencedCommonTasks = referencedCommonTasks;
            this.referencedCustomers = referencedCustomers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushProjectsRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sender;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string client;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public TaskDto[] commonTasks;

        public PushProjectsRequest() {
        }

        public PushProjectsRequest(string culture, string emailAdress, string sender, string client, ProjectDto[] projects, TaskDto[] commonTasks) {
            this.culture = culture;
            this.emailAdress = emailAdress;
            this.sender = sender;
            this.client = client;
            this.projects = projects;
            this.commonTasks = commonTasks;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushProjectsResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SyncTicketDto PushProjectsResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TpSyncFault fault;

        public PushProjectsResponse() {
        }

        public PushProjectsResponse(SyncTicketDto PushProjectsResult, TpSyncFault fault) {
            this.PushProjectsResult = PushProjectsResult;
            this.fault = fault;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullProjectsRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string accessCode;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        public PullProjectsRequest() {
        }

        public PullProjectsRequest(string accessCode, string emailAdress) {
            this.accessCode = accessCode;
            this.emailAdress = emailAdress;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullProjectsResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault PullProjectsResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TaskDto[] commonTasks;

        public PullProjectsResponse() {
        }

        public PullProjectsResponse(TpSyncFault PullProjectsResult, ProjectDto[] projects, TaskDto[] commonTasks) {
            this.PullProjectsResult = PullProjectsResult;
            this.projects = projects;
            this.commonTasks = commonTasks;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushStaticData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushStaticDataRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string sender;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string client;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public TaskDto[] commonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public CustomerDto[] customers;

        public PushStaticDataRequest() {
        }

        public PushStaticDataRequest(string culture, string emailAdress, string sender, string client, ProjectDto[] projects, TaskDto[] commonTasks, CustomerDto[] customers) {
            this.culture = culture;
            this.emailAdress = emailAdress;
            this.sender = sender;
            this.client = client;
            this.projects = projects;
            this.commonTasks = commonTasks;
            this.customers = customers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushStaticDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushStaticDataResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SyncTicketDto PushStaticDataResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TpSyncFault fault;

        public PushStaticDataResponse() {
        }

        public PushStaticDataResponse(SyncTicketDto PushStaticDataResult, TpSyncFault fault) {
            this.PushStaticDataResult = PushStaticDataResult;
            this.fault = fault;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushStaticData2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushStaticData2Request {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid[] deviceConnectionUids;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TaskDto[] commonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CustomerDto[] customers;

        public PushStaticData2Request() {
        }

        public PushStaticData2Request(System.Guid[] deviceConnectionUids, ProjectDto[] projects, TaskDto[] commonTasks, CustomerDto[] customers) {
            this.deviceConnectionUids = deviceConnectionUids;
            this.projects = projects;
            this.commonTasks = commonTasks;
            this.customers = customers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PushStaticData2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PushStaticData2Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SyncTicketDto[] PushStaticData2Result;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TpSyncFault fault;

        public PushStaticData2Response() {
        }

        public PushStaticData2Response(SyncTicketDto[] PushStaticData2Result, TpSyncFault fault) {
            this.PushStaticData2Result = PushStaticData2Result;
            this.fault = fault;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullStaticData", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullStaticDataRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string accessCode;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string emailAdress;

        public PullStaticDataRequest() {
        }

        public PullStaticDataRequest(string accessCode, string emailAdress) {
            this.accessCode = accessCode;
            this.emailAdress = emailAdress;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullStaticDataResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullStaticDataResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault PullStaticDataResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TaskDto[] commonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CustomerDto[] customers;

        public PullStaticDataResponse() {
        }

        public PullStaticDataResponse(TpSyncFault PullStaticDataResult, ProjectDto[] projects, TaskDto[] commonTasks, CustomerDto[] customers) {
            this.PullStaticDataResult = PullStaticDataResult;
            this.projects = projects;
            this.commonTasks = commonTasks;
            this.customers = customers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullStaticData2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullStaticData2Request {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Guid clientUid;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid deviceConnectionUid;

        public PullStaticData2Request() {
        }

        public PullStaticData2Request(System.Guid clientUid, System.Guid deviceConnectionUid) {
            this.clientUid = clientUid;
            this.deviceConnectionUid = deviceConnectionUid;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="PullStaticData2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PullStaticData2Response {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault PullStaticData2Result;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ProjectDto[] projects;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TaskDto[] commonTasks;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public CustomerDto[] customers;

        public PullStaticData2Response() {
        }

        public PullStaticData2Response(TpSyncFault PullStaticData2Result, ProjectDto[] projects, TaskDto[] commonTasks, CustomerDto[] customers) {
            this.PullStaticData2Result = PullStaticData2Result;
            this.projects = projects;
            this.commonTasks = commonTasks;
            this.customers = customers;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BindingResponseDto", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Role.Dto")]
    public class BindingResponseDto : BindingRequestDto {

        private BindingState BindingStateField;

        private System.DateTime CreatedField;

        private string CultureField;

        private string DeviceNameField;

        private string SyncedMailField;

        private string UserNameField;

        private System.Nullable<System.Guid> UserIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BindingState BindingState {
            get {
                return this.BindingStateField;
            }
            set {
                this.BindingStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Created {
            get {
                return this.CreatedField;
            }
            set {
                this.CreatedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Culture {
            get {
                return this.CultureField;
            }
            set {
                this.CultureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName {
            get {
                return this.DeviceNameField;
            }
            set {
                this.DeviceNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SyncedMail {
            get {
                return this.SyncedMailField;
            }
            set {
                this.SyncedMailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Nullable<System.Guid> UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="GetBindingState", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetBindingStateRequest {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public BindingRequestDto[] request;

        public GetBindingStateRequest() {
        }

        public GetBindingStateRequest(BindingRequestDto[] request) {
            this.request = request;
        }
    }

    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [MessageContractAttribute(WrapperName="GetBindingStateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetBindingStateResponse {

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TpSyncFault GetBindingStateResult;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public BindingResponseDto[] response;

        public GetBindingStateResponse() {
        }

        public GetBindingStateResponse(TpSyncFault GetBindingStateResult, BindingResponseDto[] response) {
            this.GetBindingStateResult = GetBindingStateResult;
            this.response = response;
        }
    }
}
