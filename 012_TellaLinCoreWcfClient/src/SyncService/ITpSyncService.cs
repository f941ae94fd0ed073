namespace TellaLin.Core.Wcf.Client.SyncService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SyncService.ITpSyncService")]
    public interface ITpSyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfiles", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfilesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> GetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfiles", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableSyncUserProfilesResponse")]
        System.IAsyncResult BeginGetUseableSyncUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> EndGetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSync", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSyncResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> GetUseableConnectedDevicesForSync(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSync", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSyncResponse")]
        System.IAsyncResult BeginGetUseableConnectedDevicesForSync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> EndGetUseableConnectedDevicesForSync(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevices", ReplyAction="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevicesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault PullAndSyncConnectedDevices(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevices", ReplyAction="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevicesResponse")]
        System.IAsyncResult BeginPullAndSyncConnectedDevices(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndPullAndSyncConnectedDevices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault BindClientToDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        System.IAsyncResult BeginBindClientToDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndBindClientToDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ReleaseClientFromDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        System.IAsyncResult BeginReleaseClientFromDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndReleaseClientFromDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetDeviceInfo", ReplyAction="http://tempuri.org/ITpSyncService/GetDeviceInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto GetDeviceInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/GetDeviceInfo", ReplyAction="http://tempuri.org/ITpSyncService/GetDeviceInfoResponse")]
        System.IAsyncResult BeginGetDeviceInfo(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto EndGetDeviceInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetClientInfo", ReplyAction="http://tempuri.org/ITpSyncService/GetClientInfoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto GetClientInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/GetClientInfo", ReplyAction="http://tempuri.org/ITpSyncService/GetClientInfoResponse")]
        System.IAsyncResult BeginGetClientInfo(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto EndGetClientInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, out System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchTimeEntriesForSynchronisationResponse")]
        System.IAsyncResult BeginSearchTimeEntriesForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, out System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisation", ReplyAction="http://tempuri.org/ITpSyncService/SearchProjectsForSynchronisationResponse")]
        System.IAsyncResult BeginSearchProjectsForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/UpdateLastSyncDate", ReplyAction="http://tempuri.org/ITpSyncService/UpdateLastSyncDateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/UpdateLastSyncDate", ReplyAction="http://tempuri.org/ITpSyncService/UpdateLastSyncDateResponse")]
        System.IAsyncResult BeginUpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateLastSyncDate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ApplyStaticData", ReplyAction="http://tempuri.org/ITpSyncService/ApplyStaticDataResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyStaticData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/ApplyStaticData", ReplyAction="http://tempuri.org/ITpSyncService/ApplyStaticDataResponse")]
        System.IAsyncResult BeginApplyStaticData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyStaticData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ApplyTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/ApplyTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/ApplyTimeEntries", ReplyAction="http://tempuri.org/ITpSyncService/ApplyTimeEntriesResponse")]
        System.IAsyncResult BeginApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyTimeEntries(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
