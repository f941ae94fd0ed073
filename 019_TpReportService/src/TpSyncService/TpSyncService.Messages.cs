namespace TpSyncService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUseableConnectedDevicesForSync", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUseableConnectedDevicesForSyncRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public GetUseableConnectedDevicesForSyncRequest() {
        }
        
        public GetUseableConnectedDevicesForSyncRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUseableConnectedDevicesForSyncResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUseableConnectedDevicesForSyncResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> GetUseableConnectedDevicesForSyncResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetUseableConnectedDevicesForSyncResponse() {
        }
        
        public GetUseableConnectedDevicesForSyncResponse(System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> GetUseableConnectedDevicesForSyncResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetUseableConnectedDevicesForSyncResult = GetUseableConnectedDevicesForSyncResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PullAndSyncConnectedDevices", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PullAndSyncConnectedDevicesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userProfileId;
        
        public PullAndSyncConnectedDevicesRequest() {
        }
        
        public PullAndSyncConnectedDevicesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId) {
            this.authentication = authentication;
            this.userProfileId = userProfileId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PullAndSyncConnectedDevicesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PullAndSyncConnectedDevicesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public PullAndSyncConnectedDevicesResponse() {
        }
        
        public PullAndSyncConnectedDevicesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BindClientToDevice", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BindClientToDeviceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice;
        
        public BindClientToDeviceRequest() {
        }
        
        public BindClientToDeviceRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            this.authentication = authentication;
            this.connectedDevice = connectedDevice;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BindClientToDeviceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BindClientToDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public BindClientToDeviceResponse() {
        }
        
        public BindClientToDeviceResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseClientFromDevice", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReleaseClientFromDeviceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice;
        
        public ReleaseClientFromDeviceRequest() {
        }
        
        public ReleaseClientFromDeviceRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            this.authentication = authentication;
            this.connectedDevice = connectedDevice;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReleaseClientFromDeviceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReleaseClientFromDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ReleaseClientFromDeviceResponse() {
        }
        
        public ReleaseClientFromDeviceResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
