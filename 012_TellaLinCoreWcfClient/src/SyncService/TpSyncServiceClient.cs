namespace TellaLin.Core.Wcf.Client.SyncService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpSyncServiceClient : System.ServiceModel.ClientBase<ITpSyncService>, ITpSyncService {
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginGetUseableSyncUserProfilesDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndGetUseableSyncUserProfilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUseableSyncUserProfilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginGetUseableConnectedDevicesForSyncDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndGetUseableConnectedDevicesForSyncDelegate;
        
        private System.Threading.SendOrPostCallback onGetUseableConnectedDevicesForSyncCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginPullAndSyncConnectedDevicesDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndPullAndSyncConnectedDevicesDelegate;
        
        private System.Threading.SendOrPostCallback onPullAndSyncConnectedDevicesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginBindClientToDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndBindClientToDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onBindClientToDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginReleaseClientFromDeviceDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndReleaseClientFromDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onReleaseClientFromDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginGetDeviceInfoDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndGetDeviceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetDeviceInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginGetClientInfoDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndGetClientInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientInfoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginSearchTimeEntriesForSynchronisationDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndSearchTimeEntriesForSynchronisationDelegate;
        
        private System.Threading.SendOrPostCallback onSearchTimeEntriesForSynchronisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginSearchProjectsForSynchronisationDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndSearchProjectsForSynchronisationDelegate;
        
        private System.Threading.SendOrPostCallback onSearchProjectsForSynchronisationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginUpdateLastSyncDateDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndUpdateLastSyncDateDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateLastSyncDateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginApplyStaticDataDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndApplyStaticDataDelegate;
        
        private System.Threading.SendOrPostCallback onApplyStaticDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginApplyTimeEntriesDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndApplyTimeEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onApplyTimeEntriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public TpSyncServiceClient() {
        }
        
        public TpSyncServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public TpSyncServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public TpSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetUseableSyncUserProfilesCompletedEventArgs> GetUseableSyncUserProfilesCompleted;
        
        public event System.EventHandler<GetUseableConnectedDevicesForSyncCompletedEventArgs> GetUseableConnectedDevicesForSyncCompleted;
        
        public event System.EventHandler<PullAndSyncConnectedDevicesCompletedEventArgs> PullAndSyncConnectedDevicesCompleted;
        
        public event System.EventHandler<BindClientToDeviceCompletedEventArgs> BindClientToDeviceCompleted;
        
        public event System.EventHandler<ReleaseClientFromDeviceCompletedEventArgs> ReleaseClientFromDeviceCompleted;
        
        public event System.EventHandler<GetDeviceInfoCompletedEventArgs> GetDeviceInfoCompleted;
        
        public event System.EventHandler<GetClientInfoCompletedEventArgs> GetClientInfoCompleted;
        
        public event System.EventHandler<SearchTimeEntriesForSynchronisationCompletedEventArgs> SearchTimeEntriesForSynchronisationCompleted;
        
        public event System.EventHandler<SearchProjectsForSynchronisationCompletedEventArgs> SearchProjectsForSynchronisationCompleted;
        
        public event System.EventHandler<UpdateLastSyncDateCompletedEventArgs> UpdateLastSyncDateCompleted;
        
        public event System.EventHandler<ApplyStaticDataCompletedEventArgs> ApplyStaticDataCompleted;
        
        public event System.EventHandler<ApplyTimeEntriesCompletedEventArgs> ApplyTimeEntriesCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> GetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetUseableSyncUserProfiles(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUseableSyncUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUseableSyncUserProfiles(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> EndGetUseableSyncUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetUseableSyncUserProfiles(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetUseableSyncUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetUseableSyncUserProfiles(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetUseableSyncUserProfiles(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto> retVal = this.EndGetUseableSyncUserProfiles(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetUseableSyncUserProfilesCompleted(object state) {
            if ((this.GetUseableSyncUserProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUseableSyncUserProfilesCompleted(this, new GetUseableSyncUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUseableSyncUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetUseableSyncUserProfilesAsync(authentication, null);
        }
        
        public void GetUseableSyncUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetUseableSyncUserProfilesDelegate == null)) {
                this.onBeginGetUseableSyncUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginGetUseableSyncUserProfiles);
            }
            if ((this.onEndGetUseableSyncUserProfilesDelegate == null)) {
                this.onEndGetUseableSyncUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndGetUseableSyncUserProfiles);
            }
            if ((this.onGetUseableSyncUserProfilesCompletedDelegate == null)) {
                this.onGetUseableSyncUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUseableSyncUserProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetUseableSyncUserProfilesDelegate, new object[] {
                        authentication}, this.onEndGetUseableSyncUserProfilesDelegate, this.onGetUseableSyncUserProfilesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> GetUseableConnectedDevicesForSync(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetUseableConnectedDevicesForSync(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUseableConnectedDevicesForSync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUseableConnectedDevicesForSync(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> EndGetUseableConnectedDevicesForSync(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetUseableConnectedDevicesForSync(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetUseableConnectedDevicesForSync(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetUseableConnectedDevicesForSync(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetUseableConnectedDevicesForSync(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto> retVal = this.EndGetUseableConnectedDevicesForSync(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetUseableConnectedDevicesForSyncCompleted(object state) {
            if ((this.GetUseableConnectedDevicesForSyncCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUseableConnectedDevicesForSyncCompleted(this, new GetUseableConnectedDevicesForSyncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUseableConnectedDevicesForSyncAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetUseableConnectedDevicesForSyncAsync(authentication, null);
        }
        
        public void GetUseableConnectedDevicesForSyncAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetUseableConnectedDevicesForSyncDelegate == null)) {
                this.onBeginGetUseableConnectedDevicesForSyncDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginGetUseableConnectedDevicesForSync);
            }
            if ((this.onEndGetUseableConnectedDevicesForSyncDelegate == null)) {
                this.onEndGetUseableConnectedDevicesForSyncDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndGetUseableConnectedDevicesForSync);
            }
            if ((this.onGetUseableConnectedDevicesForSyncCompletedDelegate == null)) {
                this.onGetUseableConnectedDevicesForSyncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUseableConnectedDevicesForSyncCompleted);
            }
            base.InvokeAsync(this.onBeginGetUseableConnectedDevicesForSyncDelegate, new object[] {
                        authentication}, this.onEndGetUseableConnectedDevicesForSyncDelegate, this.onGetUseableConnectedDevicesForSyncCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault PullAndSyncConnectedDevices(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId) {
            return base.Channel.PullAndSyncConnectedDevices(authentication, userProfileId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPullAndSyncConnectedDevices(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPullAndSyncConnectedDevices(authentication, userProfileId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndPullAndSyncConnectedDevices(System.IAsyncResult result) {
            return base.Channel.EndPullAndSyncConnectedDevices(result);
        }
        
        private System.IAsyncResult OnBeginPullAndSyncConnectedDevices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid userProfileId = ((System.Guid)(inValues[1]));
            return this.BeginPullAndSyncConnectedDevices(authentication, userProfileId, callback, asyncState);
        }
        
        private object[] OnEndPullAndSyncConnectedDevices(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndPullAndSyncConnectedDevices(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPullAndSyncConnectedDevicesCompleted(object state) {
            if ((this.PullAndSyncConnectedDevicesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.PullAndSyncConnectedDevicesCompleted(this, new PullAndSyncConnectedDevicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PullAndSyncConnectedDevicesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId) {
            this.PullAndSyncConnectedDevicesAsync(authentication, userProfileId, null);
        }
        
        public void PullAndSyncConnectedDevicesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userProfileId, object userState) {
            if ((this.onBeginPullAndSyncConnectedDevicesDelegate == null)) {
                this.onBeginPullAndSyncConnectedDevicesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginPullAndSyncConnectedDevices);
            }
            if ((this.onEndPullAndSyncConnectedDevicesDelegate == null)) {
                this.onEndPullAndSyncConnectedDevicesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndPullAndSyncConnectedDevices);
            }
            if ((this.onPullAndSyncConnectedDevicesCompletedDelegate == null)) {
                this.onPullAndSyncConnectedDevicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPullAndSyncConnectedDevicesCompleted);
            }
            base.InvokeAsync(this.onBeginPullAndSyncConnectedDevicesDelegate, new object[] {
                        authentication,
                        userProfileId}, this.onEndPullAndSyncConnectedDevicesDelegate, this.onPullAndSyncConnectedDevicesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault BindClientToDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            return base.Channel.BindClientToDevice(authentication, connectedDevice);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBindClientToDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBindClientToDevice(authentication, connectedDevice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndBindClientToDevice(System.IAsyncResult result) {
            return base.Channel.EndBindClientToDevice(result);
        }
        
        private System.IAsyncResult OnBeginBindClientToDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice = ((TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto)(inValues[1]));
            return this.BeginBindClientToDevice(authentication, connectedDevice, callback, asyncState);
        }
        
        private object[] OnEndBindClientToDevice(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndBindClientToDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBindClientToDeviceCompleted(object state) {
            if ((this.BindClientToDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.BindClientToDeviceCompleted(this, new BindClientToDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BindClientToDeviceAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            this.BindClientToDeviceAsync(authentication, connectedDevice, null);
        }
        
        public void BindClientToDeviceAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, object userState) {
            if ((this.onBeginBindClientToDeviceDelegate == null)) {
                this.onBeginBindClientToDeviceDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginBindClientToDevice);
            }
            if ((this.onEndBindClientToDeviceDelegate == null)) {
                this.onEndBindClientToDeviceDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndBindClientToDevice);
            }
            if ((this.onBindClientToDeviceCompletedDelegate == null)) {
                this.onBindClientToDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBindClientToDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginBindClientToDeviceDelegate, new object[] {
                        authentication,
                        connectedDevice}, this.onEndBindClientToDeviceDelegate, this.onBindClientToDeviceCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ReleaseClientFromDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            return base.Channel.ReleaseClientFromDevice(authentication, connectedDevice);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReleaseClientFromDevice(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReleaseClientFromDevice(authentication, connectedDevice, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndReleaseClientFromDevice(System.IAsyncResult result) {
            return base.Channel.EndReleaseClientFromDevice(result);
        }
        
        private System.IAsyncResult OnBeginReleaseClientFromDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice = ((TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto)(inValues[1]));
            return this.BeginReleaseClientFromDevice(authentication, connectedDevice, callback, asyncState);
        }
        
        private object[] OnEndReleaseClientFromDevice(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndReleaseClientFromDevice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnReleaseClientFromDeviceCompleted(object state) {
            if ((this.ReleaseClientFromDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ReleaseClientFromDeviceCompleted(this, new ReleaseClientFromDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReleaseClientFromDeviceAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice) {
            this.ReleaseClientFromDeviceAsync(authentication, connectedDevice, null);
        }
        
        public void ReleaseClientFromDeviceAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto connectedDevice, object userState) {
            if ((this.onBeginReleaseClientFromDeviceDelegate == null)) {
                this.onBeginReleaseClientFromDeviceDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginReleaseClientFromDevice);
            }
            if ((this.onEndReleaseClientFromDeviceDelegate == null)) {
                this.onEndReleaseClientFromDeviceDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndReleaseClientFromDevice);
            }
            if ((this.onReleaseClientFromDeviceCompletedDelegate == null)) {
                this.onReleaseClientFromDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReleaseClientFromDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginReleaseClientFromDeviceDelegate, new object[] {
                        authentication,
                        connectedDevice}, this.onEndReleaseClientFromDeviceDelegate, this.onReleaseClientFromDeviceCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto GetDeviceInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId) {
            return base.Channel.GetDeviceInfo(out fault, authentication, deviceConnectionId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDeviceInfo(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDeviceInfo(authentication, deviceConnectionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto EndGetDeviceInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetDeviceInfo(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid deviceConnectionId = ((System.Guid)(inValues[1]));
            return this.BeginGetDeviceInfo(authentication, deviceConnectionId, callback, asyncState);
        }
        
        private object[] OnEndGetDeviceInfo(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto retVal = this.EndGetDeviceInfo(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetDeviceInfoCompleted(object state) {
            if ((this.GetDeviceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDeviceInfoCompleted(this, new GetDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDeviceInfoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId) {
            this.GetDeviceInfoAsync(authentication, deviceConnectionId, null);
        }
        
        public void GetDeviceInfoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, object userState) {
            if ((this.onBeginGetDeviceInfoDelegate == null)) {
                this.onBeginGetDeviceInfoDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginGetDeviceInfo);
            }
            if ((this.onEndGetDeviceInfoDelegate == null)) {
                this.onEndGetDeviceInfoDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndGetDeviceInfo);
            }
            if ((this.onGetDeviceInfoCompletedDelegate == null)) {
                this.onGetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDeviceInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetDeviceInfoDelegate, new object[] {
                        authentication,
                        deviceConnectionId}, this.onEndGetDeviceInfoDelegate, this.onGetDeviceInfoCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto GetClientInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId) {
            return base.Channel.GetClientInfo(out fault, authentication, deviceConnectionId, clientConnectionId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClientInfo(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientInfo(authentication, deviceConnectionId, clientConnectionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto EndGetClientInfo(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetClientInfo(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetClientInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid deviceConnectionId = ((System.Guid)(inValues[1]));
            System.Guid clientConnectionId = ((System.Guid)(inValues[2]));
            return this.BeginGetClientInfo(authentication, deviceConnectionId, clientConnectionId, callback, asyncState);
        }
        
        private object[] OnEndGetClientInfo(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SyncService.Dto.ConnectedDeviceDto retVal = this.EndGetClientInfo(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetClientInfoCompleted(object state) {
            if ((this.GetClientInfoCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientInfoCompleted(this, new GetClientInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClientInfoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId) {
            this.GetClientInfoAsync(authentication, deviceConnectionId, clientConnectionId, null);
        }
        
        public void GetClientInfoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid deviceConnectionId, System.Guid clientConnectionId, object userState) {
            if ((this.onBeginGetClientInfoDelegate == null)) {
                this.onBeginGetClientInfoDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginGetClientInfo);
            }
            if ((this.onEndGetClientInfoDelegate == null)) {
                this.onEndGetClientInfoDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndGetClientInfo);
            }
            if ((this.onGetClientInfoCompletedDelegate == null)) {
                this.onGetClientInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetClientInfoDelegate, new object[] {
                        authentication,
                        deviceConnectionId,
                        clientConnectionId}, this.onEndGetClientInfoDelegate, this.onGetClientInfoCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, out System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime) {
            return base.Channel.SearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, out customers, authentication, lastSyncTime);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchTimeEntriesForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchTimeEntriesForSynchronisation(authentication, lastSyncTime, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSearchTimeEntriesForSynchronisation(out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, out System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, out System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.IAsyncResult result) {
            return base.Channel.EndSearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, out customers, result);
        }
        
        private System.IAsyncResult OnBeginSearchTimeEntriesForSynchronisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> lastSyncTime = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginSearchTimeEntriesForSynchronisation(authentication, lastSyncTime, callback, asyncState);
        }
        
        private object[] OnEndSearchTimeEntriesForSynchronisation(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>>();
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>>();
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSearchTimeEntriesForSynchronisation(out timeEntries, out projects, out commonTasks, out customers, result);
            return new object[] {
                    timeEntries,
                    projects,
                    commonTasks,
                    customers,
                    retVal};
        }
        
        private void OnSearchTimeEntriesForSynchronisationCompleted(object state) {
            if ((this.SearchTimeEntriesForSynchronisationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchTimeEntriesForSynchronisationCompleted(this, new SearchTimeEntriesForSynchronisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchTimeEntriesForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime) {
            this.SearchTimeEntriesForSynchronisationAsync(authentication, lastSyncTime, null);
        }
        
        public void SearchTimeEntriesForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lastSyncTime, object userState) {
            if ((this.onBeginSearchTimeEntriesForSynchronisationDelegate == null)) {
                this.onBeginSearchTimeEntriesForSynchronisationDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginSearchTimeEntriesForSynchronisation);
            }
            if ((this.onEndSearchTimeEntriesForSynchronisationDelegate == null)) {
                this.onEndSearchTimeEntriesForSynchronisationDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndSearchTimeEntriesForSynchronisation);
            }
            if ((this.onSearchTimeEntriesForSynchronisationCompletedDelegate == null)) {
                this.onSearchTimeEntriesForSynchronisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchTimeEntriesForSynchronisationCompleted);
            }
            base.InvokeAsync(this.onBeginSearchTimeEntriesForSynchronisationDelegate, new object[] {
                        authentication,
                        lastSyncTime}, this.onEndSearchTimeEntriesForSynchronisationDelegate, this.onSearchTimeEntriesForSynchronisationCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.SearchProjectsForSynchronisation(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchProjectsForSynchronisation(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchProjectsForSynchronisation(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjectsForSynchronisation(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchProjectsForSynchronisation(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchProjectsForSynchronisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginSearchProjectsForSynchronisation(authentication, callback, asyncState);
        }
        
        private object[] OnEndSearchProjectsForSynchronisation(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSearchProjectsForSynchronisation(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchProjectsForSynchronisationCompleted(object state) {
            if ((this.SearchProjectsForSynchronisationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchProjectsForSynchronisationCompleted(this, new SearchProjectsForSynchronisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchProjectsForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.SearchProjectsForSynchronisationAsync(authentication, null);
        }
        
        public void SearchProjectsForSynchronisationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginSearchProjectsForSynchronisationDelegate == null)) {
                this.onBeginSearchProjectsForSynchronisationDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginSearchProjectsForSynchronisation);
            }
            if ((this.onEndSearchProjectsForSynchronisationDelegate == null)) {
                this.onEndSearchProjectsForSynchronisationDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndSearchProjectsForSynchronisation);
            }
            if ((this.onSearchProjectsForSynchronisationCompletedDelegate == null)) {
                this.onSearchProjectsForSynchronisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchProjectsForSynchronisationCompleted);
            }
            base.InvokeAsync(this.onBeginSearchProjectsForSynchronisationDelegate, new object[] {
                        authentication}, this.onEndSearchProjectsForSynchronisationDelegate, this.onSearchProjectsForSynchronisationCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.UpdateLastSyncDate(syncDate, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateLastSyncDate(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateLastSyncDate(syncDate, authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateLastSyncDate(System.IAsyncResult result) {
            return base.Channel.EndUpdateLastSyncDate(result);
        }
        
        private System.IAsyncResult OnBeginUpdateLastSyncDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<System.DateTime> syncDate = ((System.Nullable<System.DateTime>)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[1]));
            return this.BeginUpdateLastSyncDate(syncDate, authentication, callback, asyncState);
        }
        
        private object[] OnEndUpdateLastSyncDate(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndUpdateLastSyncDate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateLastSyncDateCompleted(object state) {
            if ((this.UpdateLastSyncDateCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateLastSyncDateCompleted(this, new UpdateLastSyncDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateLastSyncDateAsync(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.UpdateLastSyncDateAsync(syncDate, authentication, null);
        }
        
        public void UpdateLastSyncDateAsync(System.Nullable<System.DateTime> syncDate, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginUpdateLastSyncDateDelegate == null)) {
                this.onBeginUpdateLastSyncDateDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginUpdateLastSyncDate);
            }
            if ((this.onEndUpdateLastSyncDateDelegate == null)) {
                this.onEndUpdateLastSyncDateDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndUpdateLastSyncDate);
            }
            if ((this.onUpdateLastSyncDateCompletedDelegate == null)) {
                this.onUpdateLastSyncDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateLastSyncDateCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateLastSyncDateDelegate, new object[] {
                        syncDate,
                        authentication}, this.onEndUpdateLastSyncDateDelegate, this.onUpdateLastSyncDateCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyStaticData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.ApplyStaticData(authentication, projects, commonTasks, customers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApplyStaticData(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyStaticData(authentication, projects, commonTasks, customers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyStaticData(System.IAsyncResult result) {
            return base.Channel.EndApplyStaticData(result);
        }
        
        private System.IAsyncResult OnBeginApplyStaticData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[3]));
            return this.BeginApplyStaticData(authentication, projects, commonTasks, customers, callback, asyncState);
        }
        
        private object[] OnEndApplyStaticData(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndApplyStaticData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApplyStaticDataCompleted(object state) {
            if ((this.ApplyStaticDataCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyStaticDataCompleted(this, new ApplyStaticDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApplyStaticDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.ApplyStaticDataAsync(authentication, projects, commonTasks, customers, null);
        }
        
        public void ApplyStaticDataAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginApplyStaticDataDelegate == null)) {
                this.onBeginApplyStaticDataDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginApplyStaticData);
            }
            if ((this.onEndApplyStaticDataDelegate == null)) {
                this.onEndApplyStaticDataDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndApplyStaticData);
            }
            if ((this.onApplyStaticDataCompletedDelegate == null)) {
                this.onApplyStaticDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyStaticDataCompleted);
            }
            base.InvokeAsync(this.onBeginApplyStaticDataDelegate, new object[] {
                        authentication,
                        projects,
                        commonTasks,
                        customers}, this.onEndApplyStaticDataDelegate, this.onApplyStaticDataCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.ApplyTimeEntries(authentication, timeEntries, projects, commonTasks, customers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginApplyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyTimeEntries(authentication, timeEntries, projects, commonTasks, customers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndApplyTimeEntries(System.IAsyncResult result) {
            return base.Channel.EndApplyTimeEntries(result);
        }
        
        private System.IAsyncResult OnBeginApplyTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries = ((System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto>)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(inValues[3]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[4]));
            return this.BeginApplyTimeEntries(authentication, timeEntries, projects, commonTasks, customers, callback, asyncState);
        }
        
        private object[] OnEndApplyTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndApplyTimeEntries(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApplyTimeEntriesCompleted(object state) {
            if ((this.ApplyTimeEntriesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyTimeEntriesCompleted(this, new ApplyTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApplyTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.ApplyTimeEntriesAsync(authentication, timeEntries, projects, commonTasks, customers, null);
        }
        
        public void ApplyTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginApplyTimeEntriesDelegate == null)) {
                this.onBeginApplyTimeEntriesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginApplyTimeEntries);
            }
            if ((this.onEndApplyTimeEntriesDelegate == null)) {
                this.onEndApplyTimeEntriesDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndApplyTimeEntries);
            }
            if ((this.onApplyTimeEntriesCompletedDelegate == null)) {
                this.onApplyTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginApplyTimeEntriesDelegate, new object[] {
                        authentication,
                        timeEntries,
                        projects,
                        commonTasks,
                        customers}, this.onEndApplyTimeEntriesDelegate, this.onApplyTimeEntriesCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpSyncService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<ITpSyncService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
