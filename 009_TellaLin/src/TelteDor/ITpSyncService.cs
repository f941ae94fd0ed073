namespace TelteDor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TelteDor.ITpSyncService")]
    public interface ITpSyncService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/MarkAsProcessed", ReplyAction="http://tempuri.org/ITpSyncService/MarkAsProcessedResponse")]
        TpSyncFault MarkAsProcessed(string accessCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/MarkAsProcessed", ReplyAction="http://tempuri.org/ITpSyncService/MarkAsProcessedResponse")]
        System.Threading.Tasks.Task<TpSyncFault> MarkAsProcessedAsync(string accessCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/PushTimeEntriesResponse")]
        PushTimeEntriesResponse PushTimeEntries(PushTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/PushTimeEntriesResponse")]
        System.Threading.Tasks.Task<PushTimeEntriesResponse> PushTimeEntriesAsync(PushTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushTimeEntries2", ReplyAction="http://tempuri.org/ITpSyncService/PushTimeEntries2Response")]
        PushTimeEntries2Response PushTimeEntries2(PushTimeEntries2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushTimeEntries2", ReplyAction="http://tempuri.org/ITpSyncService/PushTimeEntries2Response")]
        System.Threading.Tasks.Task<PushTimeEntries2Response> PushTimeEntries2Async(PushTimeEntries2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/PullTimeEntriesResponse")]
        PullTimeEntriesResponse PullTimeEntries(PullTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/PullTimeEntriesResponse")]
        System.Threading.Tasks.Task<PullTimeEntriesResponse> PullTimeEntriesAsync(PullTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullTimeEntries2", ReplyAction="http://tempuri.org/ITpSyncService/PullTimeEntries2Response")]
        PullTimeEntries2Response PullTimeEntries2(PullTimeEntries2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullTimeEntries2", ReplyAction="http://tempuri.org/ITpSyncService/PullTimeEntries2Response")]
        System.Threading.Tasks.Task<PullTimeEntries2Response> PullTimeEntries2Async(PullTimeEntries2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushProjects", ReplyAction="http://tempuri.org/ITpSyncService/PushProjectsResponse")]
        PushProjectsResponse PushProjects(PushProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushProjects", ReplyAction="http://tempuri.org/ITpSyncService/PushProjectsResponse")]
        System.Threading.Tasks.Task<PushProjectsResponse> PushProjectsAsync(PushProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullProjects", ReplyAction="http://tempuri.org/ITpSyncService/PullProjectsResponse")]
        PullProjectsResponse PullProjects(PullProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullProjects", ReplyAction="http://tempuri.org/ITpSyncService/PullProjectsResponse")]
        System.Threading.Tasks.Task<PullProjectsResponse> PullProjectsAsync(PullProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushStaticData", ReplyAction="http://tempuri.org/ITpSyncService/PushStaticDataResponse")]
        PushStaticDataResponse PushStaticData(PushStaticDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushStaticData", ReplyAction="http://tempuri.org/ITpSyncService/PushStaticDataResponse")]
        System.Threading.Tasks.Task<PushStaticDataResponse> PushStaticDataAsync(PushStaticDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushStaticData2", ReplyAction="http://tempuri.org/ITpSyncService/PushStaticData2Response")]
        PushStaticData2Response PushStaticData2(PushStaticData2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PushStaticData2", ReplyAction="http://tempuri.org/ITpSyncService/PushStaticData2Response")]
        System.Threading.Tasks.Task<PushStaticData2Response> PushStaticData2Async(PushStaticData2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullStaticData", ReplyAction="http://tempuri.org/ITpSyncService/PullStaticDataResponse")]
        PullStaticDataResponse PullStaticData(PullStaticDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullStaticData", ReplyAction="http://tempuri.org/ITpSyncService/PullStaticDataResponse")]
        System.Threading.Tasks.Task<PullStaticDataResponse> PullStaticDataAsync(PullStaticDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullStaticData2", ReplyAction="http://tempuri.org/ITpSyncService/PullStaticData2Response")]
        PullStaticData2Response PullStaticData2(PullStaticData2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullStaticData2", ReplyAction="http://tempuri.org/ITpSyncService/PullStaticData2Response")]
        System.Threading.Tasks.Task<PullStaticData2Response> PullStaticData2Async(PullStaticData2Request request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/RegisterDeviceConnection", ReplyAction="http://tempuri.org/ITpSyncService/RegisterDeviceConnectionResponse")]
        TpSyncFault RegisterDeviceConnection(System.Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, System.Nullable<System.Guid> userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/RegisterDeviceConnection", ReplyAction="http://tempuri.org/ITpSyncService/RegisterDeviceConnectionResponse")]
        System.Threading.Tasks.Task<TpSyncFault> RegisterDeviceConnectionAsync(System.Guid deviceConnectionUid, string deviceName, string culture, string emailAddress, string userName, System.Nullable<System.Guid> userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        TpSyncFault BindClientToDevice(System.Guid clientUid, string clientName, System.Guid deviceConnectionUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        System.Threading.Tasks.Task<TpSyncFault> BindClientToDeviceAsync(System.Guid clientUid, string clientName, System.Guid deviceConnectionUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        TpSyncFault ReleaseClientFromDevice(System.Guid clientUid, System.Guid deviceConnectionUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        System.Threading.Tasks.Task<TpSyncFault> ReleaseClientFromDeviceAsync(System.Guid clientUid, System.Guid deviceConnectionUid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetBindingState", ReplyAction="http://tempuri.org/ITpSyncService/GetBindingStateResponse")]
        GetBindingStateResponse GetBindingState(GetBindingStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetBindingState", ReplyAction="http://tempuri.org/ITpSyncService/GetBindingStateResponse")]
        System.Threading.Tasks.Task<GetBindingStateResponse> GetBindingStateAsync(GetBindingStateRequest request);
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeRestriction", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    public enum TimeRestriction : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoRestriction = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TargetTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SelfDefined = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Daily = 3,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderType", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    public enum OrderType : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivateSector = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PublicService = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SupplyOfTemporaryWorkers = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServiceContract = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContractToProduceAWork = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Internal = 6,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectLifeCycle", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    [System.FlagsAttribute()]
    public enum ProjectLifeCycle : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Planning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Done = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 8,
        Valid = Active,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectState", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    public enum ProjectState : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Calculated = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Green = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Yellow = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Red = 3,
        Unset = Calculated,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rounding", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    public enum Rounding : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotRounded = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Rounded = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoundUp = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RoundDown = 3,
        NoneDefault = NotRounded,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskLifeCycle", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.Projects" +
        "")]
    [System.FlagsAttribute()]
    public enum TaskLifeCycle : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Planning = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Active = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Done = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 8,
        Unset = Undefined,
        Valid = Active,
    }
    
    [GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeEntryType", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.Azure.Sync.Interfaces.TimeEntries" +
        "")]
    public enum TimeEntryType : int
    {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkTime = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DrivingTime = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Leave = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sickness = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TakeOvertime = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecialLeave = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OfficialBankHoliday = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weekend = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weekday = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MissingWorkday = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SicknessNotPaid = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Absence = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CutTime = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnCallService = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteWork = 14,
    }
}
