#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.TimeEntryLoggingService {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TimeEntryLoggingServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>, TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginGetActiveTimeEntryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndGetActiveTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onGetActiveTimeEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginSearchActiveTimeEntriesDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndSearchActiveTimeEntriesDelegate;
        
        private System.Threading.SendOrPostCallback onSearchActiveTimeEntriesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginStartWorkTimeLoggingDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndStartWorkTimeLoggingDelegate;
        
        private System.Threading.SendOrPostCallback onStartWorkTimeLoggingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginStartBreakTimeLoggingDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndStartBreakTimeLoggingDelegate;
        
        private System.Threading.SendOrPostCallback onStartBreakTimeLoggingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginEndLoggingDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndEndLoggingDelegate;
        
        private System.Threading.SendOrPostCallback onEndLoggingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginCancelLoggingDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndCancelLoggingDelegate;
        
        private System.Threading.SendOrPostCallback onCancelLoggingCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginLockSessionDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndLockSessionDelegate;
        
        private System.Threading.SendOrPostCallback onLockSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginUnlockSessionDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndUnlockSessionDelegate;
        
        private System.Threading.SendOrPostCallback onUnlockSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginSetAttendanceStateDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndSetAttendanceStateDelegate;
        
        private System.Threading.SendOrPostCallback onSetAttendanceStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginSaveLoggingSettingsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndSaveLoggingSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLoggingSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginSearchLoggingSettingsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndSearchLoggingSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchLoggingSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginGetLoggingContextDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndGetLoggingContextDelegate;
        
        private System.Threading.SendOrPostCallback onGetLoggingContextCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginValidateAndSaveActiveTimeEntryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndValidateAndSaveActiveTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveActiveTimeEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginValidateAndSaveRestrictedActiveTimeEntryDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndValidateAndSaveRestrictedActiveTimeEntryDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAndSaveRestrictedActiveTimeEntryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        /// <remarks/>
        public TimeEntryLoggingServiceClient() {
        }
        
        /// <remarks/>
        public TimeEntryLoggingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public TimeEntryLoggingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TimeEntryLoggingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public TimeEntryLoggingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.GetActiveTimeEntryCompletedEventArgs> GetActiveTimeEntryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SearchActiveTimeEntriesCompletedEventArgs> SearchActiveTimeEntriesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.StartWorkTimeLoggingCompletedEventArgs> StartWorkTimeLoggingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.StartBreakTimeLoggingCompletedEventArgs> StartBreakTimeLoggingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.EndLoggingCompletedEventArgs> EndLoggingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.CancelLoggingCompletedEventArgs> CancelLoggingCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.LockSessionCompletedEventArgs> LockSessionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.UnlockSessionCompletedEventArgs> UnlockSessionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SetAttendanceStateCompletedEventArgs> SetAttendanceStateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SaveLoggingSettingsCompletedEventArgs> SaveLoggingSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SearchLoggingSettingsCompletedEventArgs> SearchLoggingSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.GetLoggingContextCompletedEventArgs> GetLoggingContextCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ValidateAndSaveActiveTimeEntryCompletedEventArgs> ValidateAndSaveActiveTimeEntryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ValidateAndSaveRestrictedActiveTimeEntryCompletedEventArgs> ValidateAndSaveRestrictedActiveTimeEntryCompleted;
        
        /// <remarks/>
        public event System.EventHandler<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SanityCompletedEventArgs> SanityCompleted;
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto GetActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetActiveTimeEntry(out fault, authentication);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActiveTimeEntry(authentication, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndGetActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetActiveTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetActiveTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetActiveTimeEntry(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetActiveTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntryDto = this.EndGetActiveTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    activeTimeEntryDto};
        }
        
        private void OnGetActiveTimeEntryCompleted(object state) {
            if ((this.GetActiveTimeEntryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetActiveTimeEntryCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.GetActiveTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetActiveTimeEntryAsync(authentication, null);
        }
        
        /// <remarks/>
        public void GetActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetActiveTimeEntryDelegate == null)) {
                this.onBeginGetActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginGetActiveTimeEntry);
            }
            if ((this.onEndGetActiveTimeEntryDelegate == null)) {
                this.onEndGetActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndGetActiveTimeEntry);
            }
            if ((this.onGetActiveTimeEntryCompletedDelegate == null)) {
                this.onGetActiveTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActiveTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginGetActiveTimeEntryDelegate, new object[] {
                        authentication}, this.onEndGetActiveTimeEntryDelegate, this.onGetActiveTimeEntryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> SearchActiveTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search) {
            return base.Channel.SearchActiveTimeEntries(out fault, authentication, search);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchActiveTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchActiveTimeEntries(authentication, search, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> EndSearchActiveTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchActiveTimeEntries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchActiveTimeEntries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search = ((TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto)(inValues[1]));
            return this.BeginSearchActiveTimeEntries(authentication, search, callback, asyncState);
        }
        
        private object[] OnEndSearchActiveTimeEntries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> retVal = this.EndSearchActiveTimeEntries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchActiveTimeEntriesCompleted(object state) {
            if ((this.SearchActiveTimeEntriesCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchActiveTimeEntriesCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SearchActiveTimeEntriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SearchActiveTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search) {
            this.SearchActiveTimeEntriesAsync(authentication, search, null);
        }
        
        /// <remarks/>
        public void SearchActiveTimeEntriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search, object userState) {
            if ((this.onBeginSearchActiveTimeEntriesDelegate == null)) {
                this.onBeginSearchActiveTimeEntriesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginSearchActiveTimeEntries);
            }
            if ((this.onEndSearchActiveTimeEntriesDelegate == null)) {
                this.onEndSearchActiveTimeEntriesDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndSearchActiveTimeEntries);
            }
            if ((this.onSearchActiveTimeEntriesCompletedDelegate == null)) {
                this.onSearchActiveTimeEntriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchActiveTimeEntriesCompleted);
            }
            base.InvokeAsync(this.onBeginSearchActiveTimeEntriesDelegate, new object[] {
                        authentication,
                        search}, this.onEndSearchActiveTimeEntriesDelegate, this.onSearchActiveTimeEntriesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto StartWorkTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> startTime) {
            return base.Channel.StartWorkTimeLogging(out fault, out todayEntries, authentication, projectId, taskId, customerId, description, geoLocation, startTime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartWorkTimeLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> startTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartWorkTimeLogging(authentication, projectId, taskId, customerId, description, geoLocation, startTime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndStartWorkTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, System.IAsyncResult result) {
            return base.Channel.EndStartWorkTimeLogging(out fault, out todayEntries, result);
        }
        
        private System.IAsyncResult OnBeginStartWorkTimeLogging(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid projectId = ((System.Guid)(inValues[1]));
            System.Nullable<System.Guid> taskId = ((System.Nullable<System.Guid>)(inValues[2]));
            System.Nullable<System.Guid> customerId = ((System.Nullable<System.Guid>)(inValues[3]));
            string description = ((string)(inValues[4]));
            TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation = ((TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto)(inValues[5]));
            System.Nullable<System.DateTime> startTime = ((System.Nullable<System.DateTime>)(inValues[6]));
            return this.BeginStartWorkTimeLogging(authentication, projectId, taskId, customerId, description, geoLocation, startTime, callback, asyncState);
        }
        
        private object[] OnEndStartWorkTimeLogging(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntryDto = this.EndStartWorkTimeLogging(out fault, out todayEntries, result);
            return new object[] {
                    fault,
                    todayEntries,
                    activeTimeEntryDto};
        }
        
        private void OnStartWorkTimeLoggingCompleted(object state) {
            if ((this.StartWorkTimeLoggingCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartWorkTimeLoggingCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.StartWorkTimeLoggingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StartWorkTimeLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> startTime) {
            this.StartWorkTimeLoggingAsync(authentication, projectId, taskId, customerId, description, geoLocation, startTime, null);
        }
        
        /// <remarks/>
        public void StartWorkTimeLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.Nullable<System.Guid> taskId, System.Nullable<System.Guid> customerId, string description, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> startTime, object userState) {
            if ((this.onBeginStartWorkTimeLoggingDelegate == null)) {
                this.onBeginStartWorkTimeLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginStartWorkTimeLogging);
            }
            if ((this.onEndStartWorkTimeLoggingDelegate == null)) {
                this.onEndStartWorkTimeLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndStartWorkTimeLogging);
            }
            if ((this.onStartWorkTimeLoggingCompletedDelegate == null)) {
                this.onStartWorkTimeLoggingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartWorkTimeLoggingCompleted);
            }
            base.InvokeAsync(this.onBeginStartWorkTimeLoggingDelegate, new object[] {
                        authentication,
                        projectId,
                        taskId,
                        customerId,
                        description,
                        geoLocation,
                        startTime}, this.onEndStartWorkTimeLoggingDelegate, this.onStartWorkTimeLoggingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto StartBreakTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.StartBreakTimeLogging(out fault, authentication);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartBreakTimeLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartBreakTimeLogging(authentication, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndStartBreakTimeLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndStartBreakTimeLogging(out fault, result);
        }
        
        private System.IAsyncResult OnBeginStartBreakTimeLogging(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginStartBreakTimeLogging(authentication, callback, asyncState);
        }
        
        private object[] OnEndStartBreakTimeLogging(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto retVal = this.EndStartBreakTimeLogging(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnStartBreakTimeLoggingCompleted(object state) {
            if ((this.StartBreakTimeLoggingCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.StartBreakTimeLoggingCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.StartBreakTimeLoggingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void StartBreakTimeLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.StartBreakTimeLoggingAsync(authentication, null);
        }
        
        /// <remarks/>
        public void StartBreakTimeLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginStartBreakTimeLoggingDelegate == null)) {
                this.onBeginStartBreakTimeLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginStartBreakTimeLogging);
            }
            if ((this.onEndStartBreakTimeLoggingDelegate == null)) {
                this.onEndStartBreakTimeLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndStartBreakTimeLogging);
            }
            if ((this.onStartBreakTimeLoggingCompletedDelegate == null)) {
                this.onStartBreakTimeLoggingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartBreakTimeLoggingCompleted);
            }
            base.InvokeAsync(this.onBeginStartBreakTimeLoggingDelegate, new object[] {
                        authentication}, this.onEndStartBreakTimeLoggingDelegate, this.onStartBreakTimeLoggingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Nullable<System.TimeSpan> committedWorkTime, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> endTime) {
            return base.Channel.EndLogging(out fault, out committedWorkTime, out todayEntries, authentication, geoLocation, endTime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEndLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> endTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEndLogging(authentication, geoLocation, endTime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndEndLogging(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out System.Nullable<System.TimeSpan> committedWorkTime, out System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries, System.IAsyncResult result) {
            return base.Channel.EndEndLogging(out fault, out committedWorkTime, out todayEntries, result);
        }
        
        private System.IAsyncResult OnBeginEndLogging(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation = ((TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto)(inValues[1]));
            System.Nullable<System.DateTime> endTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginEndLogging(authentication, geoLocation, endTime, callback, asyncState);
        }
        
        private object[] OnEndEndLogging(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Nullable<System.TimeSpan> committedWorkTime = this.GetDefaultValueForInitialization<System.Nullable<System.TimeSpan>>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries = this.GetDefaultValueForInitialization<System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto retVal = this.EndEndLogging(out fault, out committedWorkTime, out todayEntries, result);
            return new object[] {
                    fault,
                    committedWorkTime,
                    todayEntries,
                    retVal};
        }
        
        private void OnEndLoggingCompleted(object state) {
            if ((this.EndLoggingCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.EndLoggingCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.EndLoggingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void EndLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> endTime) {
            this.EndLoggingAsync(authentication, geoLocation, endTime, null);
        }
        
        /// <remarks/>
        public void EndLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> endTime, object userState) {
            if ((this.onBeginEndLoggingDelegate == null)) {
                this.onBeginEndLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginEndLogging);
            }
            if ((this.onEndEndLoggingDelegate == null)) {
                this.onEndEndLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndEndLogging);
            }
            if ((this.onEndLoggingCompletedDelegate == null)) {
                this.onEndLoggingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEndLoggingCompleted);
            }
            base.InvokeAsync(this.onBeginEndLoggingDelegate, new object[] {
                        authentication,
                        geoLocation,
                        endTime}, this.onEndEndLoggingDelegate, this.onEndLoggingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault CancelLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.CancelLogging(authentication);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelLogging(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelLogging(authentication, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndCancelLogging(System.IAsyncResult result) {
            return base.Channel.EndCancelLogging(result);
        }
        
        private System.IAsyncResult OnBeginCancelLogging(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginCancelLogging(authentication, callback, asyncState);
        }
        
        private object[] OnEndCancelLogging(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndCancelLogging(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCancelLoggingCompleted(object state) {
            if ((this.CancelLoggingCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelLoggingCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.CancelLoggingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.CancelLoggingAsync(authentication, null);
        }
        
        /// <remarks/>
        public void CancelLoggingAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginCancelLoggingDelegate == null)) {
                this.onBeginCancelLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginCancelLogging);
            }
            if ((this.onEndCancelLoggingDelegate == null)) {
                this.onEndCancelLoggingDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndCancelLogging);
            }
            if ((this.onCancelLoggingCompletedDelegate == null)) {
                this.onCancelLoggingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelLoggingCompleted);
            }
            base.InvokeAsync(this.onBeginCancelLoggingDelegate, new object[] {
                        authentication}, this.onEndCancelLoggingDelegate, this.onCancelLoggingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault LockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime) {
            return base.Channel.LockSession(authentication, lockTime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLockSession(authentication, lockTime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndLockSession(System.IAsyncResult result) {
            return base.Channel.EndLockSession(result);
        }
        
        private System.IAsyncResult OnBeginLockSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> lockTime = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginLockSession(authentication, lockTime, callback, asyncState);
        }
        
        private object[] OnEndLockSession(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndLockSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLockSessionCompleted(object state) {
            if ((this.LockSessionCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.LockSessionCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.LockSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LockSessionAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime) {
            this.LockSessionAsync(authentication, lockTime, null);
        }
        
        /// <remarks/>
        public void LockSessionAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockTime, object userState) {
            if ((this.onBeginLockSessionDelegate == null)) {
                this.onBeginLockSessionDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginLockSession);
            }
            if ((this.onEndLockSessionDelegate == null)) {
                this.onEndLockSessionDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndLockSession);
            }
            if ((this.onLockSessionCompletedDelegate == null)) {
                this.onLockSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLockSessionCompleted);
            }
            base.InvokeAsync(this.onBeginLockSessionDelegate, new object[] {
                        authentication,
                        lockTime}, this.onEndLockSessionDelegate, this.onLockSessionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto UnlockSession(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime) {
            return base.Channel.UnlockSession(out fault, authentication, unlockTime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnlockSession(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnlockSession(authentication, unlockTime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndUnlockSession(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndUnlockSession(out fault, result);
        }
        
        private System.IAsyncResult OnBeginUnlockSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> unlockTime = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginUnlockSession(authentication, unlockTime, callback, asyncState);
        }
        
        private object[] OnEndUnlockSession(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntryDto = this.EndUnlockSession(out fault, result);
            return new object[] {
                    fault,
                    activeTimeEntryDto};
        }
        
        private void OnUnlockSessionCompleted(object state) {
            if ((this.UnlockSessionCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnlockSessionCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.UnlockSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UnlockSessionAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime) {
            this.UnlockSessionAsync(authentication, unlockTime, null);
        }
        
        /// <remarks/>
        public void UnlockSessionAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> unlockTime, object userState) {
            if ((this.onBeginUnlockSessionDelegate == null)) {
                this.onBeginUnlockSessionDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginUnlockSession);
            }
            if ((this.onEndUnlockSessionDelegate == null)) {
                this.onEndUnlockSessionDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndUnlockSession);
            }
            if ((this.onUnlockSessionCompletedDelegate == null)) {
                this.onUnlockSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnlockSessionCompleted);
            }
            base.InvokeAsync(this.onBeginUnlockSessionDelegate, new object[] {
                        authentication,
                        unlockTime}, this.onEndUnlockSessionDelegate, this.onUnlockSessionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetAttendanceState(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Reporting.AttendanceState attendanceState, System.Nullable<System.DateTime> informationalChangeTime) {
            return base.Channel.SetAttendanceState(authentication, attendanceState, informationalChangeTime);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetAttendanceState(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Reporting.AttendanceState attendanceState, System.Nullable<System.DateTime> informationalChangeTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetAttendanceState(authentication, attendanceState, informationalChangeTime, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetAttendanceState(System.IAsyncResult result) {
            return base.Channel.EndSetAttendanceState(result);
        }
        
        private System.IAsyncResult OnBeginSetAttendanceState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Enums.Reporting.AttendanceState attendanceState = ((TellaLin.Enums.Reporting.AttendanceState)(inValues[1]));
            System.Nullable<System.DateTime> informationalChangeTime = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginSetAttendanceState(authentication, attendanceState, informationalChangeTime, callback, asyncState);
        }
        
        private object[] OnEndSetAttendanceState(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSetAttendanceState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetAttendanceStateCompleted(object state) {
            if ((this.SetAttendanceStateCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetAttendanceStateCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SetAttendanceStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetAttendanceStateAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Reporting.AttendanceState attendanceState, System.Nullable<System.DateTime> informationalChangeTime) {
            this.SetAttendanceStateAsync(authentication, attendanceState, informationalChangeTime, null);
        }
        
        /// <remarks/>
        public void SetAttendanceStateAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Reporting.AttendanceState attendanceState, System.Nullable<System.DateTime> informationalChangeTime, object userState) {
            if ((this.onBeginSetAttendanceStateDelegate == null)) {
                this.onBeginSetAttendanceStateDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginSetAttendanceState);
            }
            if ((this.onEndSetAttendanceStateDelegate == null)) {
                this.onEndSetAttendanceStateDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndSetAttendanceState);
            }
            if ((this.onSetAttendanceStateCompletedDelegate == null)) {
                this.onSetAttendanceStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetAttendanceStateCompleted);
            }
            base.InvokeAsync(this.onBeginSetAttendanceStateDelegate, new object[] {
                        authentication,
                        attendanceState,
                        informationalChangeTime}, this.onEndSetAttendanceStateDelegate, this.onSetAttendanceStateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto) {
            return base.Channel.SaveLoggingSettings(authentication, settingsDto);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLoggingSettings(authentication, settingsDto, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveLoggingSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveLoggingSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveLoggingSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto = ((System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto>)(inValues[1]));
            return this.BeginSaveLoggingSettings(authentication, settingsDto, callback, asyncState);
        }
        
        private object[] OnEndSaveLoggingSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveLoggingSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLoggingSettingsCompleted(object state) {
            if ((this.SaveLoggingSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLoggingSettingsCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SaveLoggingSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLoggingSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto) {
            this.SaveLoggingSettingsAsync(authentication, settingsDto, null);
        }
        
        /// <remarks/>
        public void SaveLoggingSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> settingsDto, object userState) {
            if ((this.onBeginSaveLoggingSettingsDelegate == null)) {
                this.onBeginSaveLoggingSettingsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginSaveLoggingSettings);
            }
            if ((this.onEndSaveLoggingSettingsDelegate == null)) {
                this.onEndSaveLoggingSettingsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndSaveLoggingSettings);
            }
            if ((this.onSaveLoggingSettingsCompletedDelegate == null)) {
                this.onSaveLoggingSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLoggingSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLoggingSettingsDelegate, new object[] {
                        authentication,
                        settingsDto}, this.onEndSaveLoggingSettingsDelegate, this.onSaveLoggingSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> SearchLoggingSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            return base.Channel.SearchLoggingSettings(out fault, authentication, userSearchDto);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchLoggingSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchLoggingSettings(authentication, userSearchDto, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> EndSearchLoggingSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchLoggingSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchLoggingSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginSearchLoggingSettings(authentication, userSearchDto, callback, asyncState);
        }
        
        private object[] OnEndSearchLoggingSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> loggingSettingsDtoArray = this.EndSearchLoggingSettings(out fault, result);
            return new object[] {
                    fault,
                    loggingSettingsDtoArray};
        }
        
        private void OnSearchLoggingSettingsCompleted(object state) {
            if ((this.SearchLoggingSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchLoggingSettingsCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SearchLoggingSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SearchLoggingSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.SearchLoggingSettingsAsync(authentication, userSearchDto, null);
        }
        
        /// <remarks/>
        public void SearchLoggingSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, object userState) {
            if ((this.onBeginSearchLoggingSettingsDelegate == null)) {
                this.onBeginSearchLoggingSettingsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginSearchLoggingSettings);
            }
            if ((this.onEndSearchLoggingSettingsDelegate == null)) {
                this.onEndSearchLoggingSettingsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndSearchLoggingSettings);
            }
            if ((this.onSearchLoggingSettingsCompletedDelegate == null)) {
                this.onSearchLoggingSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchLoggingSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchLoggingSettingsDelegate, new object[] {
                        authentication,
                        userSearchDto}, this.onEndSearchLoggingSettingsDelegate, this.onSearchLoggingSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingContextDto GetLoggingContext(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetLoggingContext(out fault, authentication);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLoggingContext(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLoggingContext(authentication, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingContextDto EndGetLoggingContext(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetLoggingContext(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetLoggingContext(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetLoggingContext(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetLoggingContext(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingContextDto retVal = this.EndGetLoggingContext(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetLoggingContextCompleted(object state) {
            if ((this.GetLoggingContextCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLoggingContextCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.GetLoggingContextCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetLoggingContextAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetLoggingContextAsync(authentication, null);
        }
        
        /// <remarks/>
        public void GetLoggingContextAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetLoggingContextDelegate == null)) {
                this.onBeginGetLoggingContextDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginGetLoggingContext);
            }
            if ((this.onEndGetLoggingContextDelegate == null)) {
                this.onEndGetLoggingContextDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndGetLoggingContext);
            }
            if ((this.onGetLoggingContextCompletedDelegate == null)) {
                this.onGetLoggingContextCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLoggingContextCompleted);
            }
            base.InvokeAsync(this.onBeginGetLoggingContextDelegate, new object[] {
                        authentication}, this.onEndGetLoggingContextDelegate, this.onGetLoggingContextCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry) {
            return base.Channel.ValidateAndSaveActiveTimeEntry(out fault, authentication, activeTimeEntry);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveActiveTimeEntry(authentication, activeTimeEntry, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndValidateAndSaveActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveActiveTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveActiveTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry = ((TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto)(inValues[1]));
            return this.BeginValidateAndSaveActiveTimeEntry(authentication, activeTimeEntry, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveActiveTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto retVal = this.EndValidateAndSaveActiveTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveActiveTimeEntryCompleted(object state) {
            if ((this.ValidateAndSaveActiveTimeEntryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveActiveTimeEntryCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ValidateAndSaveActiveTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ValidateAndSaveActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry) {
            this.ValidateAndSaveActiveTimeEntryAsync(authentication, activeTimeEntry, null);
        }
        
        /// <remarks/>
        public void ValidateAndSaveActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry, object userState) {
            if ((this.onBeginValidateAndSaveActiveTimeEntryDelegate == null)) {
                this.onBeginValidateAndSaveActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginValidateAndSaveActiveTimeEntry);
            }
            if ((this.onEndValidateAndSaveActiveTimeEntryDelegate == null)) {
                this.onEndValidateAndSaveActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndValidateAndSaveActiveTimeEntry);
            }
            if ((this.onValidateAndSaveActiveTimeEntryCompletedDelegate == null)) {
                this.onValidateAndSaveActiveTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveActiveTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveActiveTimeEntryDelegate, new object[] {
                        authentication,
                        activeTimeEntry}, this.onEndValidateAndSaveActiveTimeEntryDelegate, this.onValidateAndSaveActiveTimeEntryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry) {
            return base.Channel.ValidateAndSaveRestrictedActiveTimeEntry(out fault, authentication, activeTimeEntry);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAndSaveRestrictedActiveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAndSaveRestrictedActiveTimeEntry(authentication, activeTimeEntry, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndValidateAndSaveRestrictedActiveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAndSaveRestrictedActiveTimeEntry(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAndSaveRestrictedActiveTimeEntry(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry = ((TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto)(inValues[1]));
            return this.BeginValidateAndSaveRestrictedActiveTimeEntry(authentication, activeTimeEntry, callback, asyncState);
        }
        
        private object[] OnEndValidateAndSaveRestrictedActiveTimeEntry(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto retVal = this.EndValidateAndSaveRestrictedActiveTimeEntry(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAndSaveRestrictedActiveTimeEntryCompleted(object state) {
            if ((this.ValidateAndSaveRestrictedActiveTimeEntryCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAndSaveRestrictedActiveTimeEntryCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ValidateAndSaveRestrictedActiveTimeEntryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ValidateAndSaveRestrictedActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry) {
            this.ValidateAndSaveRestrictedActiveTimeEntryAsync(authentication, activeTimeEntry, null);
        }
        
        /// <remarks/>
        public void ValidateAndSaveRestrictedActiveTimeEntryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto activeTimeEntry, object userState) {
            if ((this.onBeginValidateAndSaveRestrictedActiveTimeEntryDelegate == null)) {
                this.onBeginValidateAndSaveRestrictedActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginValidateAndSaveRestrictedActiveTimeEntry);
            }
            if ((this.onEndValidateAndSaveRestrictedActiveTimeEntryDelegate == null)) {
                this.onEndValidateAndSaveRestrictedActiveTimeEntryDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndValidateAndSaveRestrictedActiveTimeEntry);
            }
            if ((this.onValidateAndSaveRestrictedActiveTimeEntryCompletedDelegate == null)) {
                this.onValidateAndSaveRestrictedActiveTimeEntryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAndSaveRestrictedActiveTimeEntryCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAndSaveRestrictedActiveTimeEntryDelegate, new object[] {
                        authentication,
                        activeTimeEntry}, this.onEndValidateAndSaveRestrictedActiveTimeEntryDelegate, this.onValidateAndSaveRestrictedActiveTimeEntryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        /// <remarks/>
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
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new TellaLin.Core.Wcf.Client.TimeEntryLoggingService.SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        /// <remarks/>
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.TimeEntryLoggingService.ITimeEntryLoggingService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
