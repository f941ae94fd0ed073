namespace TpSyncService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpSyncService.ITpSyncService")]
    public interface ITpSyncService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSync", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSyncResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpSyncService.GetUseableConnectedDevicesForSyncResponse GetUseableConnectedDevicesForSync(TpSyncService.GetUseableConnectedDevicesForSyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSync", ReplyAction="http://tempuri.org/ITpSyncService/GetUseableConnectedDevicesForSyncResponse")]
        System.Threading.Tasks.Task<TpSyncService.GetUseableConnectedDevicesForSyncResponse> GetUseableConnectedDevicesForSyncAsync(TpSyncService.GetUseableConnectedDevicesForSyncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevices", ReplyAction="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevicesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpSyncService.PullAndSyncConnectedDevicesResponse PullAndSyncConnectedDevices(TpSyncService.PullAndSyncConnectedDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevices", ReplyAction="http://tempuri.org/ITpSyncService/PullAndSyncConnectedDevicesResponse")]
        System.Threading.Tasks.Task<TpSyncService.PullAndSyncConnectedDevicesResponse> PullAndSyncConnectedDevicesAsync(TpSyncService.PullAndSyncConnectedDevicesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpSyncService.BindClientToDeviceResponse BindClientToDevice(TpSyncService.BindClientToDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/BindClientToDevice", ReplyAction="http://tempuri.org/ITpSyncService/BindClientToDeviceResponse")]
        System.Threading.Tasks.Task<TpSyncService.BindClientToDeviceResponse> BindClientToDeviceAsync(TpSyncService.BindClientToDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpSyncService.ReleaseClientFromDeviceResponse ReleaseClientFromDevice(TpSyncService.ReleaseClientFromDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/ReleaseClientFromDevice", ReplyAction="http://tempuri.org/ITpSyncService/ReleaseClientFromDeviceResponse")]
        System.Threading.Tasks.Task<TpSyncService.ReleaseClientFromDeviceResponse> ReleaseClientFromDeviceAsync(TpSyncService.ReleaseClientFromDeviceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpSyncService.SanityResponse Sanity(TpSyncService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpSyncService/Sanity", ReplyAction="http://tempuri.org/ITpSyncService/SanityResponse")]
        System.Threading.Tasks.Task<TpSyncService.SanityResponse> SanityAsync(TpSyncService.SanityRequest request);
        
    }
}
