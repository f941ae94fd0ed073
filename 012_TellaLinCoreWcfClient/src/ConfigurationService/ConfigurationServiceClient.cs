namespace TellaLin.Core.Wcf.Client.ConfigurationService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConfigurationServiceClient : System.ServiceModel.ClientBase<IConfigurationService>, IConfigurationService {
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadCostCenterSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadCostCenterSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCostCenterSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveCostCenterSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveCostCenterSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCostCenterSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadDatevExportSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadDatevExportSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDatevExportSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveDatevExportSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveDatevExportSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDatevExportSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadCalculationInternalsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadCalculationInternalsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadCalculationInternalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveCalculationInternalsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveCalculationInternalsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCalculationInternalsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadUserSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveUserSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveUserSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadUserSalaryExportDtoDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadUserSalaryExportDtoDelegate;
        
        private System.Threading.SendOrPostCallback onLoadUserSalaryExportDtoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveUserSalaryExportDtoDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveUserSalaryExportDtoDelegate;
        
        private System.Threading.SendOrPostCallback onSaveUserSalaryExportDtoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadMailSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadMailSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadMailSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveMailSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveMailSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMailSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadDocumentStoreConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadDocumentStoreConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDocumentStoreConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveDocumentStoreConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveDocumentStoreConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDocumentStoreConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadVisualSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadVisualSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadVisualSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveVisualSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveVisualSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveVisualSettingsCompletedDelegate;

        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadRetroactiveProjectAssignmentDelegate;

        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadRetroactiveProjectAssignmentDelegate;

        private System.Threading.SendOrPostCallback onLoadRetroactiveProjectAssignmentCompletedDelegate;

        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveRetroactiveProjectAssignmentDelegate;

        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveRetroactiveProjectAssignmentDelegate;

        private System.Threading.SendOrPostCallback onSaveRetroactiveProjectAssignmentCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginLoadAttendanceSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndLoadAttendanceSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadAttendanceSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSaveAttendanceSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSaveAttendanceSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAttendanceSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public ConfigurationServiceClient() {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<LoadCostCenterSettingsCompletedEventArgs> LoadCostCenterSettingsCompleted;
        
        public event System.EventHandler<SaveCostCenterSettingsCompletedEventArgs> SaveCostCenterSettingsCompleted;
        
        public event System.EventHandler<LoadDatevExportSettingsCompletedEventArgs> LoadDatevExportSettingsCompleted;
        
        public event System.EventHandler<SaveDatevExportSettingsCompletedEventArgs> SaveDatevExportSettingsCompleted;
        
        public event System.EventHandler<LoadCalculationInternalsCompletedEventArgs> LoadCalculationInternalsCompleted;
        
        public event System.EventHandler<SaveCalculationInternalsCompletedEventArgs> SaveCalculationInternalsCompleted;
        
        public event System.EventHandler<LoadUserSettingsCompletedEventArgs> LoadUserSettingsCompleted;
        
        public event System.EventHandler<SaveUserSettingsCompletedEventArgs> SaveUserSettingsCompleted;
        
        public event System.EventHandler<LoadUserSalaryExportDtoCompletedEventArgs> LoadUserSalaryExportDtoCompleted;
        
        public event System.EventHandler<SaveUserSalaryExportDtoCompletedEventArgs> SaveUserSalaryExportDtoCompleted;
        
        public event System.EventHandler<LoadMailSettingsCompletedEventArgs> LoadMailSettingsCompleted;
        
        public event System.EventHandler<SaveMailSettingsCompletedEventArgs> SaveMailSettingsCompleted;
        
        public event System.EventHandler<LoadDocumentStoreConfigurationCompletedEventArgs> LoadDocumentStoreConfigurationCompleted;
        
        public event System.EventHandler<SaveDocumentStoreConfigurationCompletedEventArgs> SaveDocumentStoreConfigurationCompleted;
        
        public event System.EventHandler<LoadVisualSettingsCompletedEventArgs> LoadVisualSettingsCompleted;
        
        public event System.EventHandler<SaveVisualSettingsCompletedEventArgs> SaveVisualSettingsCompleted;

        public event System.EventHandler<LoadRetroactiveProjectAssignmentCompletedEventArgs> LoadRetroactiveProjectAssignmentCompleted;

        public event System.EventHandler<SaveRetroactiveProjectAssignmentCompletedEventArgs> SaveRetroactiveProjectAssignmentCompleted;
        
        public event System.EventHandler<LoadAttendanceSettingsCompletedEventArgs> LoadAttendanceSettingsCompleted;
        
        public event System.EventHandler<SaveAttendanceSettingsCompletedEventArgs> SaveAttendanceSettingsCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto LoadCostCenterSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadCostCenterSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCostCenterSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCostCenterSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto EndLoadCostCenterSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCostCenterSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCostCenterSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadCostCenterSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadCostCenterSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto retVal = this.EndLoadCostCenterSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCostCenterSettingsCompleted(object state) {
            if ((this.LoadCostCenterSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCostCenterSettingsCompleted(this, new LoadCostCenterSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCostCenterSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadCostCenterSettingsAsync(authentication, null);
        }
        
        public void LoadCostCenterSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadCostCenterSettingsDelegate == null)) {
                this.onBeginLoadCostCenterSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadCostCenterSettings);
            }
            if ((this.onEndLoadCostCenterSettingsDelegate == null)) {
                this.onEndLoadCostCenterSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadCostCenterSettings);
            }
            if ((this.onLoadCostCenterSettingsCompletedDelegate == null)) {
                this.onLoadCostCenterSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCostCenterSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCostCenterSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadCostCenterSettingsDelegate, this.onLoadCostCenterSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCostCenterSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter) {
            return base.Channel.SaveCostCenterSettings(authentication, costCenter);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCostCenterSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCostCenterSettings(authentication, costCenter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCostCenterSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveCostCenterSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveCostCenterSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter = ((TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto)(inValues[1]));
            return this.BeginSaveCostCenterSettings(authentication, costCenter, callback, asyncState);
        }
        
        private object[] OnEndSaveCostCenterSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCostCenterSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCostCenterSettingsCompleted(object state) {
            if ((this.SaveCostCenterSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCostCenterSettingsCompleted(this, new SaveCostCenterSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCostCenterSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter) {
            this.SaveCostCenterSettingsAsync(authentication, costCenter, null);
        }
        
        public void SaveCostCenterSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter, object userState) {
            if ((this.onBeginSaveCostCenterSettingsDelegate == null)) {
                this.onBeginSaveCostCenterSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveCostCenterSettings);
            }
            if ((this.onEndSaveCostCenterSettingsDelegate == null)) {
                this.onEndSaveCostCenterSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveCostCenterSettings);
            }
            if ((this.onSaveCostCenterSettingsCompletedDelegate == null)) {
                this.onSaveCostCenterSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCostCenterSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCostCenterSettingsDelegate, new object[] {
                        authentication,
                        costCenter}, this.onEndSaveCostCenterSettingsDelegate, this.onSaveCostCenterSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto LoadDatevExportSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadDatevExportSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDatevExportSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto EndLoadDatevExportSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadDatevExportSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadDatevExportSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadDatevExportSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadDatevExportSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto retVal = this.EndLoadDatevExportSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadDatevExportSettingsCompleted(object state) {
            if ((this.LoadDatevExportSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadDatevExportSettingsCompleted(this, new LoadDatevExportSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadDatevExportSettingsAsync(authentication, null);
        }
        
        public void LoadDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadDatevExportSettingsDelegate == null)) {
                this.onBeginLoadDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadDatevExportSettings);
            }
            if ((this.onEndLoadDatevExportSettingsDelegate == null)) {
                this.onEndLoadDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadDatevExportSettings);
            }
            if ((this.onLoadDatevExportSettingsCompletedDelegate == null)) {
                this.onLoadDatevExportSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDatevExportSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDatevExportSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadDatevExportSettingsDelegate, this.onLoadDatevExportSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport) {
            return base.Channel.SaveDatevExportSettings(authentication, datevExport);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveDatevExportSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDatevExportSettings(authentication, datevExport, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveDatevExportSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveDatevExportSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveDatevExportSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport = ((TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto)(inValues[1]));
            return this.BeginSaveDatevExportSettings(authentication, datevExport, callback, asyncState);
        }
        
        private object[] OnEndSaveDatevExportSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveDatevExportSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDatevExportSettingsCompleted(object state) {
            if ((this.SaveDatevExportSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDatevExportSettingsCompleted(this, new SaveDatevExportSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport) {
            this.SaveDatevExportSettingsAsync(authentication, datevExport, null);
        }
        
        public void SaveDatevExportSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport, object userState) {
            if ((this.onBeginSaveDatevExportSettingsDelegate == null)) {
                this.onBeginSaveDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveDatevExportSettings);
            }
            if ((this.onEndSaveDatevExportSettingsDelegate == null)) {
                this.onEndSaveDatevExportSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveDatevExportSettings);
            }
            if ((this.onSaveDatevExportSettingsCompletedDelegate == null)) {
                this.onSaveDatevExportSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDatevExportSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDatevExportSettingsDelegate, new object[] {
                        authentication,
                        datevExport}, this.onEndSaveDatevExportSettingsDelegate, this.onSaveDatevExportSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto LoadCalculationInternals(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadCalculationInternals(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCalculationInternals(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto EndLoadCalculationInternals(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCalculationInternals(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCalculationInternals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadCalculationInternals(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadCalculationInternals(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto retVal = this.EndLoadCalculationInternals(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCalculationInternalsCompleted(object state) {
            if ((this.LoadCalculationInternalsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadCalculationInternalsCompleted(this, new LoadCalculationInternalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadCalculationInternalsAsync(authentication, null);
        }
        
        public void LoadCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadCalculationInternalsDelegate == null)) {
                this.onBeginLoadCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadCalculationInternals);
            }
            if ((this.onEndLoadCalculationInternalsDelegate == null)) {
                this.onEndLoadCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadCalculationInternals);
            }
            if ((this.onLoadCalculationInternalsCompletedDelegate == null)) {
                this.onLoadCalculationInternalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCalculationInternalsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCalculationInternalsDelegate, new object[] {
                        authentication}, this.onEndLoadCalculationInternalsDelegate, this.onLoadCalculationInternalsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals) {
            return base.Channel.SaveCalculationInternals(authentication, calculationInternals);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCalculationInternals(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCalculationInternals(authentication, calculationInternals, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveCalculationInternals(System.IAsyncResult result) {
            return base.Channel.EndSaveCalculationInternals(result);
        }
        
        private System.IAsyncResult OnBeginSaveCalculationInternals(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals = ((TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto)(inValues[1]));
            return this.BeginSaveCalculationInternals(authentication, calculationInternals, callback, asyncState);
        }
        
        private object[] OnEndSaveCalculationInternals(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveCalculationInternals(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCalculationInternalsCompleted(object state) {
            if ((this.SaveCalculationInternalsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCalculationInternalsCompleted(this, new SaveCalculationInternalsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals) {
            this.SaveCalculationInternalsAsync(authentication, calculationInternals, null);
        }
        
        public void SaveCalculationInternalsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals, object userState) {
            if ((this.onBeginSaveCalculationInternalsDelegate == null)) {
                this.onBeginSaveCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveCalculationInternals);
            }
            if ((this.onEndSaveCalculationInternalsDelegate == null)) {
                this.onEndSaveCalculationInternalsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveCalculationInternals);
            }
            if ((this.onSaveCalculationInternalsCompletedDelegate == null)) {
                this.onSaveCalculationInternalsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCalculationInternalsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCalculationInternalsDelegate, new object[] {
                        authentication,
                        calculationInternals}, this.onEndSaveCalculationInternalsDelegate, this.onSaveCalculationInternalsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto LoadUserSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadUserSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto EndLoadUserSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadUserSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadUserSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto retVal = this.EndLoadUserSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadUserSettingsCompleted(object state) {
            if ((this.LoadUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserSettingsCompleted(this, new LoadUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadUserSettingsAsync(authentication, null);
        }
        
        public void LoadUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadUserSettingsDelegate == null)) {
                this.onBeginLoadUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadUserSettings);
            }
            if ((this.onEndLoadUserSettingsDelegate == null)) {
                this.onEndLoadUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadUserSettings);
            }
            if ((this.onLoadUserSettingsCompletedDelegate == null)) {
                this.onLoadUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadUserSettingsDelegate, this.onLoadUserSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings) {
            return base.Channel.SaveUserSettings(authentication, userSettings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSettings(authentication, userSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings = ((TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto)(inValues[1]));
            return this.BeginSaveUserSettings(authentication, userSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveUserSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSettingsCompleted(object state) {
            if ((this.SaveUserSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSettingsCompleted(this, new SaveUserSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings) {
            this.SaveUserSettingsAsync(authentication, userSettings, null);
        }
        
        public void SaveUserSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings, object userState) {
            if ((this.onBeginSaveUserSettingsDelegate == null)) {
                this.onBeginSaveUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveUserSettings);
            }
            if ((this.onEndSaveUserSettingsDelegate == null)) {
                this.onEndSaveUserSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveUserSettings);
            }
            if ((this.onSaveUserSettingsCompletedDelegate == null)) {
                this.onSaveUserSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSettingsDelegate, new object[] {
                        authentication,
                        userSettings}, this.onEndSaveUserSettingsDelegate, this.onSaveUserSettingsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> LoadUserSalaryExportDto(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.LoadUserSalaryExportDto(out fault, authentication, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadUserSalaryExportDto(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadUserSalaryExportDto(authentication, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> EndLoadUserSalaryExportDto(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadUserSalaryExportDto(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadUserSalaryExportDto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadUserSalaryExportDto(authentication, userIds, callback, asyncState);
        }
        
        private object[] OnEndLoadUserSalaryExportDto(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> retVal = this.EndLoadUserSalaryExportDto(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadUserSalaryExportDtoCompleted(object state) {
            if ((this.LoadUserSalaryExportDtoCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadUserSalaryExportDtoCompleted(this, new LoadUserSalaryExportDtoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadUserSalaryExportDtoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.LoadUserSalaryExportDtoAsync(authentication, userIds, null);
        }
        
        public void LoadUserSalaryExportDtoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginLoadUserSalaryExportDtoDelegate == null)) {
                this.onBeginLoadUserSalaryExportDtoDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadUserSalaryExportDto);
            }
            if ((this.onEndLoadUserSalaryExportDtoDelegate == null)) {
                this.onEndLoadUserSalaryExportDtoDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadUserSalaryExportDto);
            }
            if ((this.onLoadUserSalaryExportDtoCompletedDelegate == null)) {
                this.onLoadUserSalaryExportDtoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadUserSalaryExportDtoCompleted);
            }
            base.InvokeAsync(this.onBeginLoadUserSalaryExportDtoDelegate, new object[] {
                        authentication,
                        userIds}, this.onEndLoadUserSalaryExportDtoDelegate, this.onLoadUserSalaryExportDtoCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveUserSalaryExportDto(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos) {
            return base.Channel.SaveUserSalaryExportDto(authentication, salaryExportDtos);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveUserSalaryExportDto(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserSalaryExportDto(authentication, salaryExportDtos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveUserSalaryExportDto(System.IAsyncResult result) {
            return base.Channel.EndSaveUserSalaryExportDto(result);
        }
        
        private System.IAsyncResult OnBeginSaveUserSalaryExportDto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos = ((System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto>)(inValues[1]));
            return this.BeginSaveUserSalaryExportDto(authentication, salaryExportDtos, callback, asyncState);
        }
        
        private object[] OnEndSaveUserSalaryExportDto(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveUserSalaryExportDto(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveUserSalaryExportDtoCompleted(object state) {
            if ((this.SaveUserSalaryExportDtoCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserSalaryExportDtoCompleted(this, new SaveUserSalaryExportDtoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveUserSalaryExportDtoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos) {
            this.SaveUserSalaryExportDtoAsync(authentication, salaryExportDtos, null);
        }
        
        public void SaveUserSalaryExportDtoAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos, object userState) {
            if ((this.onBeginSaveUserSalaryExportDtoDelegate == null)) {
                this.onBeginSaveUserSalaryExportDtoDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveUserSalaryExportDto);
            }
            if ((this.onEndSaveUserSalaryExportDtoDelegate == null)) {
                this.onEndSaveUserSalaryExportDtoDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveUserSalaryExportDto);
            }
            if ((this.onSaveUserSalaryExportDtoCompletedDelegate == null)) {
                this.onSaveUserSalaryExportDtoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSalaryExportDtoCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserSalaryExportDtoDelegate, new object[] {
                        authentication,
                        salaryExportDtos}, this.onEndSaveUserSalaryExportDtoDelegate, this.onSaveUserSalaryExportDtoCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto LoadMailSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadMailSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadMailSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadMailSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto EndLoadMailSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadMailSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadMailSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadMailSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadMailSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto retVal = this.EndLoadMailSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadMailSettingsCompleted(object state) {
            if ((this.LoadMailSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadMailSettingsCompleted(this, new LoadMailSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadMailSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadMailSettingsAsync(authentication, null);
        }
        
        public void LoadMailSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadMailSettingsDelegate == null)) {
                this.onBeginLoadMailSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadMailSettings);
            }
            if ((this.onEndLoadMailSettingsDelegate == null)) {
                this.onEndLoadMailSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadMailSettings);
            }
            if ((this.onLoadMailSettingsCompletedDelegate == null)) {
                this.onLoadMailSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadMailSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadMailSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadMailSettingsDelegate, this.onLoadMailSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveMailSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings) {
            return base.Channel.SaveMailSettings(authentication, mailSettings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveMailSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMailSettings(authentication, mailSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveMailSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveMailSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveMailSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings = ((TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto)(inValues[1]));
            return this.BeginSaveMailSettings(authentication, mailSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveMailSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveMailSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMailSettingsCompleted(object state) {
            if ((this.SaveMailSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMailSettingsCompleted(this, new SaveMailSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMailSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings) {
            this.SaveMailSettingsAsync(authentication, mailSettings, null);
        }
        
        public void SaveMailSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings, object userState) {
            if ((this.onBeginSaveMailSettingsDelegate == null)) {
                this.onBeginSaveMailSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveMailSettings);
            }
            if ((this.onEndSaveMailSettingsDelegate == null)) {
                this.onEndSaveMailSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveMailSettings);
            }
            if ((this.onSaveMailSettingsCompletedDelegate == null)) {
                this.onSaveMailSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMailSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMailSettingsDelegate, new object[] {
                        authentication,
                        mailSettings}, this.onEndSaveMailSettingsDelegate, this.onSaveMailSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto LoadDocumentStoreConfiguration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadDocumentStoreConfiguration(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadDocumentStoreConfiguration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDocumentStoreConfiguration(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto EndLoadDocumentStoreConfiguration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadDocumentStoreConfiguration(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadDocumentStoreConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadDocumentStoreConfiguration(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadDocumentStoreConfiguration(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto retVal = this.EndLoadDocumentStoreConfiguration(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadDocumentStoreConfigurationCompleted(object state) {
            if ((this.LoadDocumentStoreConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadDocumentStoreConfigurationCompleted(this, new LoadDocumentStoreConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDocumentStoreConfigurationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadDocumentStoreConfigurationAsync(authentication, null);
        }
        
        public void LoadDocumentStoreConfigurationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadDocumentStoreConfigurationDelegate == null)) {
                this.onBeginLoadDocumentStoreConfigurationDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadDocumentStoreConfiguration);
            }
            if ((this.onEndLoadDocumentStoreConfigurationDelegate == null)) {
                this.onEndLoadDocumentStoreConfigurationDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadDocumentStoreConfiguration);
            }
            if ((this.onLoadDocumentStoreConfigurationCompletedDelegate == null)) {
                this.onLoadDocumentStoreConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDocumentStoreConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDocumentStoreConfigurationDelegate, new object[] {
                        authentication}, this.onEndLoadDocumentStoreConfigurationDelegate, this.onLoadDocumentStoreConfigurationCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveDocumentStoreConfiguration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration) {
            return base.Channel.SaveDocumentStoreConfiguration(authentication, configuration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveDocumentStoreConfiguration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDocumentStoreConfiguration(authentication, configuration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveDocumentStoreConfiguration(System.IAsyncResult result) {
            return base.Channel.EndSaveDocumentStoreConfiguration(result);
        }
        
        private System.IAsyncResult OnBeginSaveDocumentStoreConfiguration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration = ((TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto)(inValues[1]));
            return this.BeginSaveDocumentStoreConfiguration(authentication, configuration, callback, asyncState);
        }
        
        private object[] OnEndSaveDocumentStoreConfiguration(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveDocumentStoreConfiguration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDocumentStoreConfigurationCompleted(object state) {
            if ((this.SaveDocumentStoreConfigurationCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDocumentStoreConfigurationCompleted(this, new SaveDocumentStoreConfigurationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDocumentStoreConfigurationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration) {
            this.SaveDocumentStoreConfigurationAsync(authentication, configuration, null);
        }
        
        public void SaveDocumentStoreConfigurationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration, object userState) {
            if ((this.onBeginSaveDocumentStoreConfigurationDelegate == null)) {
                this.onBeginSaveDocumentStoreConfigurationDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveDocumentStoreConfiguration);
            }
            if ((this.onEndSaveDocumentStoreConfigurationDelegate == null)) {
                this.onEndSaveDocumentStoreConfigurationDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveDocumentStoreConfiguration);
            }
            if ((this.onSaveDocumentStoreConfigurationCompletedDelegate == null)) {
                this.onSaveDocumentStoreConfigurationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDocumentStoreConfigurationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDocumentStoreConfigurationDelegate, new object[] {
                        authentication,
                        configuration}, this.onEndSaveDocumentStoreConfigurationDelegate, this.onSaveDocumentStoreConfigurationCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto LoadVisualSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadVisualSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadVisualSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadVisualSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto EndLoadVisualSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadVisualSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadVisualSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadVisualSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadVisualSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto retVal = this.EndLoadVisualSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadVisualSettingsCompleted(object state) {
            if ((this.LoadVisualSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadVisualSettingsCompleted(this, new LoadVisualSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadVisualSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadVisualSettingsAsync(authentication, null);
        }
        
        public void LoadVisualSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadVisualSettingsDelegate == null)) {
                this.onBeginLoadVisualSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadVisualSettings);
            }
            if ((this.onEndLoadVisualSettingsDelegate == null)) {
                this.onEndLoadVisualSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadVisualSettings);
            }
            if ((this.onLoadVisualSettingsCompletedDelegate == null)) {
                this.onLoadVisualSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadVisualSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadVisualSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadVisualSettingsDelegate, this.onLoadVisualSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveVisualSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings) {
            return base.Channel.SaveVisualSettings(authentication, visualSettings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveVisualSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVisualSettings(authentication, visualSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveVisualSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveVisualSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveVisualSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings = ((TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto)(inValues[1]));
            return this.BeginSaveVisualSettings(authentication, visualSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveVisualSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveVisualSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveVisualSettingsCompleted(object state) {
            if ((this.SaveVisualSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVisualSettingsCompleted(this, new SaveVisualSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveVisualSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings) {
            this.SaveVisualSettingsAsync(authentication, visualSettings, null);    
        }

        public void SaveVisualSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings, object userState) {
            if ((this.onBeginSaveVisualSettingsDelegate == null)) {
                this.onBeginSaveVisualSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveVisualSettings);
            }
            if ((this.onEndSaveVisualSettingsDelegate == null)) {
                this.onEndSaveVisualSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveVisualSettings);
            }
            if ((this.onSaveVisualSettingsCompletedDelegate == null)) {
                this.onSaveVisualSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVisualSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVisualSettingsDelegate, new object[] {
                        authentication,
                        visualSettings}, this.onEndSaveVisualSettingsDelegate, this.onSaveVisualSettingsCompletedDelegate, userState);
        }

        public TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignment(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadRetroactiveProjectAssignment(out fault, authentication);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadRetroactiveProjectAssignment(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadRetroactiveProjectAssignment(authentication, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto EndLoadRetroactiveProjectAssignment(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadRetroactiveProjectAssignment(out fault, result);
        }

        private System.IAsyncResult OnBeginLoadRetroactiveProjectAssignment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadRetroactiveProjectAssignment(authentication, callback, asyncState);
        }

        private object[] OnEndLoadRetroactiveProjectAssignment(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retVal = this.EndLoadRetroactiveProjectAssignment(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }

        private void OnLoadRetroactiveProjectAssignmentCompleted(object state) {
            if ((this.LoadRetroactiveProjectAssignmentCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadRetroactiveProjectAssignmentCompleted(this, new LoadRetroactiveProjectAssignmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void LoadRetroactiveProjectAssignmentAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadRetroactiveProjectAssignmentAsync(authentication, null);
        }

        public void LoadRetroactiveProjectAssignmentAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadRetroactiveProjectAssignmentDelegate == null)) {
                this.onBeginLoadRetroactiveProjectAssignmentDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadRetroactiveProjectAssignment);
            }
            if ((this.onEndLoadRetroactiveProjectAssignmentDelegate == null)) {
                this.onEndLoadRetroactiveProjectAssignmentDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadRetroactiveProjectAssignment);
            }
            if ((this.onLoadRetroactiveProjectAssignmentCompletedDelegate == null)) {
                this.onLoadRetroactiveProjectAssignmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadRetroactiveProjectAssignmentCompleted);
            }
            base.InvokeAsync(this.onBeginLoadRetroactiveProjectAssignmentDelegate, new object[] {
                        authentication}, this.onEndLoadRetroactiveProjectAssignmentDelegate, this.onLoadRetroactiveProjectAssignmentCompletedDelegate, userState);
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveRetroactiveProjectAssignment(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment) {
            return base.Channel.SaveRetroactiveProjectAssignment(authentication, retroactiveProjectAssignment);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveRetroactiveProjectAssignment(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRetroactiveProjectAssignment(authentication, retroactiveProjectAssignment, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveRetroactiveProjectAssignment(System.IAsyncResult result) {
            return base.Channel.EndSaveRetroactiveProjectAssignment(result);
        }

        private System.IAsyncResult OnBeginSaveRetroactiveProjectAssignment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment = ((TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto)(inValues[1]));
            return this.BeginSaveRetroactiveProjectAssignment(authentication, retroactiveProjectAssignment, callback, asyncState);
        }

        private object[] OnEndSaveRetroactiveProjectAssignment(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveRetroactiveProjectAssignment(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveRetroactiveProjectAssignmentCompleted(object state) {
            if ((this.SaveRetroactiveProjectAssignmentCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRetroactiveProjectAssignmentCompleted(this, new SaveRetroactiveProjectAssignmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveRetroactiveProjectAssignmentAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment) {
            this.SaveRetroactiveProjectAssignmentAsync(authentication, retroactiveProjectAssignment, null);
        }

        public void SaveRetroactiveProjectAssignmentAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment, object userState) {
            if ((this.onBeginSaveRetroactiveProjectAssignmentDelegate == null)) {
                this.onBeginSaveRetroactiveProjectAssignmentDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveRetroactiveProjectAssignment);
            }
            if ((this.onEndSaveRetroactiveProjectAssignmentDelegate == null)) {
                this.onEndSaveRetroactiveProjectAssignmentDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveRetroactiveProjectAssignment);
            }
            if ((this.onSaveRetroactiveProjectAssignmentCompletedDelegate == null)) {
                this.onSaveRetroactiveProjectAssignmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRetroactiveProjectAssignmentCompleted);
            }
            base.InvokeAsync(this.onBeginSaveRetroactiveProjectAssignmentDelegate, new object[] {
                        authentication,
                        retroactiveProjectAssignment}, this.onEndSaveRetroactiveProjectAssignmentDelegate, this.onSaveRetroactiveProjectAssignmentCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto LoadAttendanceSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.LoadAttendanceSettings(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadAttendanceSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadAttendanceSettings(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto EndLoadAttendanceSettings(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadAttendanceSettings(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadAttendanceSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginLoadAttendanceSettings(authentication, callback, asyncState);
        }
        
        private object[] OnEndLoadAttendanceSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto retVal = this.EndLoadAttendanceSettings(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadAttendanceSettingsCompleted(object state) {
            if ((this.LoadAttendanceSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadAttendanceSettingsCompleted(this, new LoadAttendanceSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadAttendanceSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.LoadAttendanceSettingsAsync(authentication, null);
        }
        
        public void LoadAttendanceSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginLoadAttendanceSettingsDelegate == null)) {
                this.onBeginLoadAttendanceSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginLoadAttendanceSettings);
            }
            if ((this.onEndLoadAttendanceSettingsDelegate == null)) {
                this.onEndLoadAttendanceSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndLoadAttendanceSettings);
            }
            if ((this.onLoadAttendanceSettingsCompletedDelegate == null)) {
                this.onLoadAttendanceSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadAttendanceSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadAttendanceSettingsDelegate, new object[] {
                        authentication}, this.onEndLoadAttendanceSettingsDelegate, this.onLoadAttendanceSettingsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveAttendanceSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings) {
            return base.Channel.SaveAttendanceSettings(authentication, attendanceSettings);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveAttendanceSettings(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAttendanceSettings(authentication, attendanceSettings, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveAttendanceSettings(System.IAsyncResult result) {
            return base.Channel.EndSaveAttendanceSettings(result);
        }
        
        private System.IAsyncResult OnBeginSaveAttendanceSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings = ((TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto)(inValues[1]));
            return this.BeginSaveAttendanceSettings(authentication, attendanceSettings, callback, asyncState);
        }
        
        private object[] OnEndSaveAttendanceSettings(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveAttendanceSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAttendanceSettingsCompleted(object state) {
            if ((this.SaveAttendanceSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAttendanceSettingsCompleted(this, new SaveAttendanceSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAttendanceSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings) {
            this.SaveAttendanceSettingsAsync(authentication, attendanceSettings, null);
        }
        
        public void SaveAttendanceSettingsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings, object userState) {
            if ((this.onBeginSaveAttendanceSettingsDelegate == null)) {
                this.onBeginSaveAttendanceSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSaveAttendanceSettings);
            }
            if ((this.onEndSaveAttendanceSettingsDelegate == null)) {
                this.onEndSaveAttendanceSettingsDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSaveAttendanceSettings);
            }
            if ((this.onSaveAttendanceSettingsCompletedDelegate == null)) {
                this.onSaveAttendanceSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAttendanceSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAttendanceSettingsDelegate, new object[] {
                        authentication,
                        attendanceSettings}, this.onEndSaveAttendanceSettingsDelegate, this.onSaveAttendanceSettingsCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IConfigurationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<IConfigurationService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
