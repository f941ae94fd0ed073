namespace TellaLin.Core.Wcf.Client.SummaryService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SummaryServiceClient : System.ServiceModel.ClientBase<ISummaryService>, ISummaryService {
        
        private BeginOperationDelegate onBeginLoadDailySummariesDelegate;
        
        private EndOperationDelegate onEndLoadDailySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDailySummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadMonthlySummaryDelegate;
        
        private EndOperationDelegate onEndLoadMonthlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMonthlySummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadAllMonthlySummariesDelegate;
        
        private EndOperationDelegate onEndLoadAllMonthlySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadAllMonthlySummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSearchMonthlySummariesDelegate;
        
        private EndOperationDelegate onEndSearchMonthlySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onSearchMonthlySummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadMonthlySummariesDelegate;
        
        private EndOperationDelegate onEndLoadMonthlySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMonthlySummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSummaryLocksDelegate;
        
        private EndOperationDelegate onEndGetSummaryLocksDelegate;
        
        private System.Threading.SendOrPostCallback onGetSummaryLocksCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetSummaryLocksDelegate;
        
        private EndOperationDelegate onEndSetSummaryLocksDelegate;
        
        private System.Threading.SendOrPostCallback onSetSummaryLocksCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadTimeAccountsDelegate;
        
        private EndOperationDelegate onEndLoadTimeAccountsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadTimeAccountsCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadYearlySummaryDelegate;
        
        private EndOperationDelegate onEndLoadYearlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onLoadYearlySummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadYearlySummaryByYearDelegate;
        
        private EndOperationDelegate onEndLoadYearlySummaryByYearDelegate;
        
        private System.Threading.SendOrPostCallback onLoadYearlySummaryByYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadAllYearlySummariesDelegate;
        
        private EndOperationDelegate onEndLoadAllYearlySummariesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadAllYearlySummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMonthlySummaryDelegate;
        
        private EndOperationDelegate onEndSaveMonthlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMonthlySummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveYearlySummaryDelegate;
        
        private EndOperationDelegate onEndSaveYearlySummaryDelegate;
        
        private System.Threading.SendOrPostCallback onSaveYearlySummaryCompletedDelegate;
        
        private BeginOperationDelegate onBeginReCalculateAllSummariesDelegate;
        
        private EndOperationDelegate onEndReCalculateAllSummariesDelegate;
        
        private System.Threading.SendOrPostCallback onReCalculateAllSummariesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSanityDelegate;
        
        private EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public SummaryServiceClient() {
        }
        
        public SummaryServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SummaryServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SummaryServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SummaryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoadDailySummariesCompletedEventArgs> LoadDailySummariesCompleted;
        
        public event System.EventHandler<LoadMonthlySummaryCompletedEventArgs> LoadMonthlySummaryCompleted;
        
        public event System.EventHandler<LoadAllMonthlySummariesCompletedEventArgs> LoadAllMonthlySummariesCompleted;
        
        public event System.EventHandler<SearchMonthlySummariesCompletedEventArgs> SearchMonthlySummariesCompleted;
        
        public event System.EventHandler<LoadMonthlySummariesCompletedEventArgs> LoadMonthlySummariesCompleted;
        
        public event System.EventHandler<GetSummaryLocksCompletedEventArgs> GetSummaryLocksCompleted;
        
        public event System.EventHandler<SetSummaryLocksCompletedEventArgs> SetSummaryLocksCompleted;
        
        public event System.EventHandler<LoadTimeAccountsCompletedEventArgs> LoadTimeAccountsCompleted;
        
        public event System.EventHandler<LoadYearlySummaryCompletedEventArgs> LoadYearlySummaryCompleted;
        
        public event System.EventHandler<LoadYearlySummaryByYearCompletedEventArgs> LoadYearlySummaryByYearCompleted;
        
        public event System.EventHandler<LoadAllYearlySummariesCompletedEventArgs> LoadAllYearlySummariesCompleted;
        
        public event System.EventHandler<SaveMonthlySummaryCompletedEventArgs> SaveMonthlySummaryCompleted;
        
        public event System.EventHandler<SaveYearlySummaryCompletedEventArgs> SaveYearlySummaryCompleted;
        
        public event System.EventHandler<ReCalculateAllSummariesCompletedEventArgs> ReCalculateAllSummariesCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> LoadDailySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            return base.Channel.LoadDailySummaries(out fault, authentication, startDate, endDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadDailySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDailySummaries(authentication, startDate, endDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> EndLoadDailySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadDailySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadDailySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return this.BeginLoadDailySummaries(authentication, startDate, endDate, callback, asyncState);
        }
        
        private object[] OnEndLoadDailySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> _result = this.EndLoadDailySummaries(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadDailySummariesCompleted(object state) {
            if ((this.LoadDailySummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadDailySummariesCompleted(this, new LoadDailySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDailySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            this.LoadDailySummariesAsync(authentication, startDate, endDate, null);
        }
        
        public void LoadDailySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginLoadDailySummariesDelegate == null)) {
                this.onBeginLoadDailySummariesDelegate = new BeginOperationDelegate(this.OnBeginLoadDailySummaries);
            }
            if ((this.onEndLoadDailySummariesDelegate == null)) {
                this.onEndLoadDailySummariesDelegate = new EndOperationDelegate(this.OnEndLoadDailySummaries);
            }
            if ((this.onLoadDailySummariesCompletedDelegate == null)) {
                this.onLoadDailySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDailySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDailySummariesDelegate, new object[] {
                        authentication,
                        startDate,
                        endDate}, this.onEndLoadDailySummariesDelegate, this.onLoadDailySummariesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto LoadMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadMonthlySummary(out fault, authentication, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadMonthlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadMonthlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto EndLoadMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadMonthlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadMonthlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginLoadMonthlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadMonthlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto _result = this.EndLoadMonthlySummary(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadMonthlySummaryCompleted(object state) {
            if ((this.LoadMonthlySummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadMonthlySummaryCompleted(this, new LoadMonthlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.LoadMonthlySummaryAsync(authentication, referenceDate, null);
        }
        
        public void LoadMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadMonthlySummaryDelegate == null)) {
                this.onBeginLoadMonthlySummaryDelegate = new BeginOperationDelegate(this.OnBeginLoadMonthlySummary);
            }
            if ((this.onEndLoadMonthlySummaryDelegate == null)) {
                this.onEndLoadMonthlySummaryDelegate = new EndOperationDelegate(this.OnEndLoadMonthlySummary);
            }
            if ((this.onLoadMonthlySummaryCompletedDelegate == null)) {
                this.onLoadMonthlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadMonthlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginLoadMonthlySummaryDelegate, new object[] {
                        authentication,
                        referenceDate}, this.onEndLoadMonthlySummaryDelegate, this.onLoadMonthlySummaryCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadAllMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadAllMonthlySummaries(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadAllMonthlySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadAllMonthlySummaries(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> EndLoadAllMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadAllMonthlySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadAllMonthlySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadAllMonthlySummaries(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadAllMonthlySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> _result = this.EndLoadAllMonthlySummaries(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadAllMonthlySummariesCompleted(object state) {
            if ((this.LoadAllMonthlySummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadAllMonthlySummariesCompleted(this, new LoadAllMonthlySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadAllMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadAllMonthlySummariesAsync(authentication, null);
        }
        
        public void LoadAllMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadAllMonthlySummariesDelegate == null)) {
                this.onBeginLoadAllMonthlySummariesDelegate = new BeginOperationDelegate(this.OnBeginLoadAllMonthlySummaries);
            }
            if ((this.onEndLoadAllMonthlySummariesDelegate == null)) {
                this.onEndLoadAllMonthlySummariesDelegate = new EndOperationDelegate(this.OnEndLoadAllMonthlySummaries);
            }
            if ((this.onLoadAllMonthlySummariesCompletedDelegate == null)) {
                this.onLoadAllMonthlySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadAllMonthlySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadAllMonthlySummariesDelegate, new object[] {
                        authentication}, this.onEndLoadAllMonthlySummariesDelegate, this.onLoadAllMonthlySummariesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> SearchMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto) {
            return base.Channel.SearchMonthlySummaries(out fault, authentication, searchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchMonthlySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchMonthlySummaries(authentication, searchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> EndSearchMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchMonthlySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchMonthlySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto = ((TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto)(inValues[1]));
            return this.BeginSearchMonthlySummaries(authentication, searchDto, callback, asyncState);
        }
        
        private object[] OnEndSearchMonthlySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> _result = this.EndSearchMonthlySummaries(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnSearchMonthlySummariesCompleted(object state) {
            if ((this.SearchMonthlySummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchMonthlySummariesCompleted(this, new SearchMonthlySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto) {
            this.SearchMonthlySummariesAsync(authentication, searchDto, null);
        }
        
        public void SearchMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto, object userState) {
            if ((this.onBeginSearchMonthlySummariesDelegate == null)) {
                this.onBeginSearchMonthlySummariesDelegate = new BeginOperationDelegate(this.OnBeginSearchMonthlySummaries);
            }
            if ((this.onEndSearchMonthlySummariesDelegate == null)) {
                this.onEndSearchMonthlySummariesDelegate = new EndOperationDelegate(this.OnEndSearchMonthlySummaries);
            }
            if ((this.onSearchMonthlySummariesCompletedDelegate == null)) {
                this.onSearchMonthlySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchMonthlySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginSearchMonthlySummariesDelegate, new object[] {
                        authentication,
                        searchDto}, this.onEndSearchMonthlySummariesDelegate, this.onSearchMonthlySummariesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> summaryIds) {
            return base.Channel.LoadMonthlySummaries(out fault, authentication, summaryIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadMonthlySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> summaryIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadMonthlySummaries(authentication, summaryIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> EndLoadMonthlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadMonthlySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadMonthlySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> summaryIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadMonthlySummaries(authentication, summaryIds, callback, asyncState);
        }
        
        private object[] OnEndLoadMonthlySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> _result = this.EndLoadMonthlySummaries(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadMonthlySummariesCompleted(object state) {
            if ((this.LoadMonthlySummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadMonthlySummariesCompleted(this, new LoadMonthlySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> summaryIds) {
            this.LoadMonthlySummariesAsync(authentication, summaryIds, null);
        }
        
        public void LoadMonthlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> summaryIds, object userState) {
            if ((this.onBeginLoadMonthlySummariesDelegate == null)) {
                this.onBeginLoadMonthlySummariesDelegate = new BeginOperationDelegate(this.OnBeginLoadMonthlySummaries);
            }
            if ((this.onEndLoadMonthlySummariesDelegate == null)) {
                this.onEndLoadMonthlySummariesDelegate = new EndOperationDelegate(this.OnEndLoadMonthlySummaries);
            }
            if ((this.onLoadMonthlySummariesCompletedDelegate == null)) {
                this.onLoadMonthlySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadMonthlySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadMonthlySummariesDelegate, new object[] {
                        authentication,
                        summaryIds}, this.onEndLoadMonthlySummariesDelegate, this.onLoadMonthlySummariesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> GetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter) {
            return base.Channel.GetSummaryLocks(out fault, authentication, userFilter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSummaryLocks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSummaryLocks(authentication, userFilter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> EndGetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetSummaryLocks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetSummaryLocks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginGetSummaryLocks(authentication, userFilter, callback, asyncState);
        }
        
        private object[] OnEndGetSummaryLocks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> _result = this.EndGetSummaryLocks(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnGetSummaryLocksCompleted(object state) {
            if ((this.GetSummaryLocksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSummaryLocksCompleted(this, new GetSummaryLocksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter) {
            this.GetSummaryLocksAsync(authentication, userFilter, null);
        }
        
        public void GetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, object userState) {
            if ((this.onBeginGetSummaryLocksDelegate == null)) {
                this.onBeginGetSummaryLocksDelegate = new BeginOperationDelegate(this.OnBeginGetSummaryLocks);
            }
            if ((this.onEndGetSummaryLocksDelegate == null)) {
                this.onEndGetSummaryLocksDelegate = new EndOperationDelegate(this.OnEndGetSummaryLocks);
            }
            if ((this.onGetSummaryLocksCompletedDelegate == null)) {
                this.onGetSummaryLocksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSummaryLocksCompleted);
            }
            base.InvokeAsync(this.onBeginGetSummaryLocksDelegate, new object[] {
                        authentication,
                        userFilter}, this.onEndGetSummaryLocksDelegate, this.onGetSummaryLocksCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<System.Guid> SetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.SetSummaryLocks(out fault, authentication, lockedUpTo, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetSummaryLocks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetSummaryLocks(authentication, lockedUpTo, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<System.Guid> EndSetSummaryLocks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSetSummaryLocks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSetSummaryLocks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> lockedUpTo = ((System.Nullable<System.DateTime>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginSetSummaryLocks(authentication, lockedUpTo, userIds, callback, asyncState);
        }
        
        private object[] OnEndSetSummaryLocks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<System.Guid> _result = this.EndSetSummaryLocks(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnSetSummaryLocksCompleted(object state) {
            if ((this.SetSummaryLocksCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetSummaryLocksCompleted(this, new SetSummaryLocksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds) {
            this.SetSummaryLocksAsync(authentication, lockedUpTo, userIds, null);
        }
        
        public void SetSummaryLocksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginSetSummaryLocksDelegate == null)) {
                this.onBeginSetSummaryLocksDelegate = new BeginOperationDelegate(this.OnBeginSetSummaryLocks);
            }
            if ((this.onEndSetSummaryLocksDelegate == null)) {
                this.onEndSetSummaryLocksDelegate = new EndOperationDelegate(this.OnEndSetSummaryLocks);
            }
            if ((this.onSetSummaryLocksCompletedDelegate == null)) {
                this.onSetSummaryLocksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetSummaryLocksCompleted);
            }
            base.InvokeAsync(this.onBeginSetSummaryLocksDelegate, new object[] {
                        authentication,
                        lockedUpTo,
                        userIds}, this.onEndSetSummaryLocksDelegate, this.onSetSummaryLocksCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> LoadTimeAccounts(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadTimeAccounts(out fault, authentication, userSearch, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadTimeAccounts(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadTimeAccounts(authentication, userSearch, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> EndLoadTimeAccounts(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadTimeAccounts(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadTimeAccounts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginLoadTimeAccounts(authentication, userSearch, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadTimeAccounts(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> _result = this.EndLoadTimeAccounts(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadTimeAccountsCompleted(object state) {
            if ((this.LoadTimeAccountsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadTimeAccountsCompleted(this, new LoadTimeAccountsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadTimeAccountsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate) {
            this.LoadTimeAccountsAsync(authentication, userSearch, referenceDate, null);
        }
        
        public void LoadTimeAccountsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadTimeAccountsDelegate == null)) {
                this.onBeginLoadTimeAccountsDelegate = new BeginOperationDelegate(this.OnBeginLoadTimeAccounts);
            }
            if ((this.onEndLoadTimeAccountsDelegate == null)) {
                this.onEndLoadTimeAccountsDelegate = new EndOperationDelegate(this.OnEndLoadTimeAccounts);
            }
            if ((this.onLoadTimeAccountsCompletedDelegate == null)) {
                this.onLoadTimeAccountsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadTimeAccountsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadTimeAccountsDelegate, new object[] {
                        authentication,
                        userSearch,
                        referenceDate}, this.onEndLoadTimeAccountsDelegate, this.onLoadTimeAccountsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.LoadYearlySummary(out fault, authentication, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadYearlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadYearlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto EndLoadYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadYearlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadYearlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[1]));
            return this.BeginLoadYearlySummary(authentication, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndLoadYearlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto _result = this.EndLoadYearlySummary(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadYearlySummaryCompleted(object state) {
            if ((this.LoadYearlySummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadYearlySummaryCompleted(this, new LoadYearlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.LoadYearlySummaryAsync(authentication, referenceDate, null);
        }
        
        public void LoadYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginLoadYearlySummaryDelegate == null)) {
                this.onBeginLoadYearlySummaryDelegate = new BeginOperationDelegate(this.OnBeginLoadYearlySummary);
            }
            if ((this.onEndLoadYearlySummaryDelegate == null)) {
                this.onEndLoadYearlySummaryDelegate = new EndOperationDelegate(this.OnEndLoadYearlySummary);
            }
            if ((this.onLoadYearlySummaryCompletedDelegate == null)) {
                this.onLoadYearlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadYearlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginLoadYearlySummaryDelegate, new object[] {
                        authentication,
                        referenceDate}, this.onEndLoadYearlySummaryDelegate, this.onLoadYearlySummaryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummaryByYear(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int year) {
            return base.Channel.LoadYearlySummaryByYear(out fault, authentication, year);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadYearlySummaryByYear(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadYearlySummaryByYear(authentication, year, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto EndLoadYearlySummaryByYear(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadYearlySummaryByYear(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadYearlySummaryByYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            int year = ((int)(inValues[1]));
            return this.BeginLoadYearlySummaryByYear(authentication, year, callback, asyncState);
        }
        
        private object[] OnEndLoadYearlySummaryByYear(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto _result = this.EndLoadYearlySummaryByYear(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadYearlySummaryByYearCompleted(object state) {
            if ((this.LoadYearlySummaryByYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadYearlySummaryByYearCompleted(this, new LoadYearlySummaryByYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadYearlySummaryByYearAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int year) {
            this.LoadYearlySummaryByYearAsync(authentication, year, null);
        }
        
        public void LoadYearlySummaryByYearAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int year, object userState) {
            if ((this.onBeginLoadYearlySummaryByYearDelegate == null)) {
                this.onBeginLoadYearlySummaryByYearDelegate = new BeginOperationDelegate(this.OnBeginLoadYearlySummaryByYear);
            }
            if ((this.onEndLoadYearlySummaryByYearDelegate == null)) {
                this.onEndLoadYearlySummaryByYearDelegate = new EndOperationDelegate(this.OnEndLoadYearlySummaryByYear);
            }
            if ((this.onLoadYearlySummaryByYearCompletedDelegate == null)) {
                this.onLoadYearlySummaryByYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadYearlySummaryByYearCompleted);
            }
            base.InvokeAsync(this.onBeginLoadYearlySummaryByYearDelegate, new object[] {
                        authentication,
                        year}, this.onEndLoadYearlySummaryByYearDelegate, this.onLoadYearlySummaryByYearCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> LoadAllYearlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadAllYearlySummaries(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadAllYearlySummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadAllYearlySummaries(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> EndLoadAllYearlySummaries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadAllYearlySummaries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadAllYearlySummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadAllYearlySummaries(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadAllYearlySummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> _result = this.EndLoadAllYearlySummaries(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnLoadAllYearlySummariesCompleted(object state) {
            if ((this.LoadAllYearlySummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadAllYearlySummariesCompleted(this, new LoadAllYearlySummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadAllYearlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadAllYearlySummariesAsync(authentication, null);
        }
        
        public void LoadAllYearlySummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadAllYearlySummariesDelegate == null)) {
                this.onBeginLoadAllYearlySummariesDelegate = new BeginOperationDelegate(this.OnBeginLoadAllYearlySummaries);
            }
            if ((this.onEndLoadAllYearlySummariesDelegate == null)) {
                this.onEndLoadAllYearlySummariesDelegate = new EndOperationDelegate(this.OnEndLoadAllYearlySummaries);
            }
            if ((this.onLoadAllYearlySummariesCompletedDelegate == null)) {
                this.onLoadAllYearlySummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadAllYearlySummariesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadAllYearlySummariesDelegate, new object[] {
                        authentication}, this.onEndLoadAllYearlySummariesDelegate, this.onLoadAllYearlySummariesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto SaveMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary) {
            return base.Channel.SaveMonthlySummary(out fault, authentication, summary);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMonthlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMonthlySummary(authentication, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto EndSaveMonthlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveMonthlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveMonthlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary = ((TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto)(inValues[1]));
            return this.BeginSaveMonthlySummary(authentication, summary, callback, asyncState);
        }
        
        private object[] OnEndSaveMonthlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto _result = this.EndSaveMonthlySummary(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnSaveMonthlySummaryCompleted(object state) {
            if ((this.SaveMonthlySummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMonthlySummaryCompleted(this, new SaveMonthlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary) {
            this.SaveMonthlySummaryAsync(authentication, summary, null);
        }
        
        public void SaveMonthlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary, object userState) {
            if ((this.onBeginSaveMonthlySummaryDelegate == null)) {
                this.onBeginSaveMonthlySummaryDelegate = new BeginOperationDelegate(this.OnBeginSaveMonthlySummary);
            }
            if ((this.onEndSaveMonthlySummaryDelegate == null)) {
                this.onEndSaveMonthlySummaryDelegate = new EndOperationDelegate(this.OnEndSaveMonthlySummary);
            }
            if ((this.onSaveMonthlySummaryCompletedDelegate == null)) {
                this.onSaveMonthlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMonthlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMonthlySummaryDelegate, new object[] {
                        authentication,
                        summary}, this.onEndSaveMonthlySummaryDelegate, this.onSaveMonthlySummaryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto SaveYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary) {
            return base.Channel.SaveYearlySummary(out fault, authentication, summary);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveYearlySummary(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveYearlySummary(authentication, summary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto EndSaveYearlySummary(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveYearlySummary(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveYearlySummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary = ((TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto)(inValues[1]));
            return this.BeginSaveYearlySummary(authentication, summary, callback, asyncState);
        }
        
        private object[] OnEndSaveYearlySummary(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto _result = this.EndSaveYearlySummary(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnSaveYearlySummaryCompleted(object state) {
            if ((this.SaveYearlySummaryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveYearlySummaryCompleted(this, new SaveYearlySummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary) {
            this.SaveYearlySummaryAsync(authentication, summary, null);
        }
        
        public void SaveYearlySummaryAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary, object userState) {
            if ((this.onBeginSaveYearlySummaryDelegate == null)) {
                this.onBeginSaveYearlySummaryDelegate = new BeginOperationDelegate(this.OnBeginSaveYearlySummary);
            }
            if ((this.onEndSaveYearlySummaryDelegate == null)) {
                this.onEndSaveYearlySummaryDelegate = new EndOperationDelegate(this.OnEndSaveYearlySummary);
            }
            if ((this.onSaveYearlySummaryCompletedDelegate == null)) {
                this.onSaveYearlySummaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveYearlySummaryCompleted);
            }
            base.InvokeAsync(this.onBeginSaveYearlySummaryDelegate, new object[] {
                        authentication,
                        summary}, this.onEndSaveYearlySummaryDelegate, this.onSaveYearlySummaryCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ReCalculateAllSummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.Nullable<System.DateTime> referenceDate) {
            return base.Channel.ReCalculateAllSummaries(authentication, userFilter, referenceDate);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginReCalculateAllSummaries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.Nullable<System.DateTime> referenceDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReCalculateAllSummaries(authentication, userFilter, referenceDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndReCalculateAllSummaries(System.IAsyncResult result) {
            return base.Channel.EndReCalculateAllSummaries(result);
        }
        
        private System.IAsyncResult OnBeginReCalculateAllSummaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            System.Nullable<System.DateTime> referenceDate = ((System.Nullable<System.DateTime>)(inValues[2]));
            return this.BeginReCalculateAllSummaries(authentication, userFilter, referenceDate, callback, asyncState);
        }
        
        private object[] OnEndReCalculateAllSummaries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _result = this.EndReCalculateAllSummaries(result);
            return new object[] {
                    _result};
        }
        
        private void OnReCalculateAllSummariesCompleted(object state) {
            if ((this.ReCalculateAllSummariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ReCalculateAllSummariesCompleted(this, new ReCalculateAllSummariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ReCalculateAllSummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.Nullable<System.DateTime> referenceDate) {
            this.ReCalculateAllSummariesAsync(authentication, userFilter, referenceDate, null);
        }
        
        public void ReCalculateAllSummariesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.Nullable<System.DateTime> referenceDate, object userState) {
            if ((this.onBeginReCalculateAllSummariesDelegate == null)) {
                this.onBeginReCalculateAllSummariesDelegate = new BeginOperationDelegate(this.OnBeginReCalculateAllSummaries);
            }
            if ((this.onEndReCalculateAllSummariesDelegate == null)) {
                this.onEndReCalculateAllSummariesDelegate = new EndOperationDelegate(this.OnEndReCalculateAllSummaries);
            }
            if ((this.onReCalculateAllSummariesCompletedDelegate == null)) {
                this.onReCalculateAllSummariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReCalculateAllSummariesCompleted);
            }
            base.InvokeAsync(this.onBeginReCalculateAllSummariesDelegate, new object[] {
                        authentication,
                        userFilter,
                        referenceDate}, this.onEndReCalculateAllSummariesDelegate, this.onReCalculateAllSummariesCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault _fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime _result = this.EndSanity(out _fault, result);
            return new object[] {
                    _fault,
                    _result};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
