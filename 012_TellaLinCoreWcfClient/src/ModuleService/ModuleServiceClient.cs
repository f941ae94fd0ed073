namespace TellaLin.Core.Wcf.Client.ModuleService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ModuleServiceClient : System.ServiceModel.ClientBase<IModuleService>, IModuleService {
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetUIModulesListDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetUIModulesListDelegate;
        
        private System.Threading.SendOrPostCallback onGetUIModulesListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetClientModulesListDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetClientModulesListDelegate;
        
        private System.Threading.SendOrPostCallback onGetClientModulesListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetModuleUpdatesDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetModuleUpdatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetModuleUpdatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetServerUpdateDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetServerUpdateDelegate;
        
        private System.Threading.SendOrPostCallback onGetServerUpdateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetUIModulesHtmlDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetUIModulesHtmlDelegate;
        
        private System.Threading.SendOrPostCallback onGetUIModulesHtmlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginGetPermissionsForUserDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndGetPermissionsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetPermissionsForUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginInitializeMandantDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndInitializeMandantDelegate;
        
        private System.Threading.SendOrPostCallback onInitializeMandantCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginIsDatabaseUpdateAvailableDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndIsDatabaseUpdateAvailableDelegate;
        
        private System.Threading.SendOrPostCallback onIsDatabaseUpdateAvailableCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginUpdateDatabaseDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndUpdateDatabaseDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateDatabaseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate onBeginBackupDatabaseDelegate;
        
        private System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate onEndBackupDatabaseDelegate;
        
        private System.Threading.SendOrPostCallback onBackupDatabaseCompletedDelegate;
        
        public ModuleServiceClient() {
        }
        
        public ModuleServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ModuleServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModuleServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ModuleServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetUIModulesListCompletedEventArgs> GetUIModulesListCompleted;
        
        public event System.EventHandler<GetClientModulesListCompletedEventArgs> GetClientModulesListCompleted;
        
        public event System.EventHandler<GetModuleUpdatesCompletedEventArgs> GetModuleUpdatesCompleted;
        
        public event System.EventHandler<GetServerUpdateCompletedEventArgs> GetServerUpdateCompleted;
        
        public event System.EventHandler<GetUIModulesHtmlCompletedEventArgs> GetUIModulesHtmlCompleted;
        
        public event System.EventHandler<GetPermissionsForUserCompletedEventArgs> GetPermissionsForUserCompleted;
        
        public event System.EventHandler<InitializeMandantCompletedEventArgs> InitializeMandantCompleted;
        
        public event System.EventHandler<IsDatabaseUpdateAvailableCompletedEventArgs> IsDatabaseUpdateAvailableCompleted;
        
        public event System.EventHandler<UpdateDatabaseCompletedEventArgs> UpdateDatabaseCompleted;
        
        public event System.EventHandler<BackupDatabaseCompletedEventArgs> BackupDatabaseCompleted;
        
        public System.Collections.Generic.List<TellaLinModule> GetUIModulesList(string culture) {
            return base.Channel.GetUIModulesList(culture);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUIModulesList(string culture, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUIModulesList(culture, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLinModule> EndGetUIModulesList(System.IAsyncResult result) {
            return base.Channel.EndGetUIModulesList(result);
        }
        
        private System.IAsyncResult OnBeginGetUIModulesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetUIModulesList(culture, callback, asyncState);
        }
        
        private object[] OnEndGetUIModulesList(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLinModule> retVal = this.EndGetUIModulesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUIModulesListCompleted(object state) {
            if ((this.GetUIModulesListCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUIModulesListCompleted(this, new GetUIModulesListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUIModulesListAsync(string culture) {
            this.GetUIModulesListAsync(culture, null);
        }
        
        public void GetUIModulesListAsync(string culture, object userState) {
            if ((this.onBeginGetUIModulesListDelegate == null)) {
                this.onBeginGetUIModulesListDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetUIModulesList);
            }
            if ((this.onEndGetUIModulesListDelegate == null)) {
                this.onEndGetUIModulesListDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetUIModulesList);
            }
            if ((this.onGetUIModulesListCompletedDelegate == null)) {
                this.onGetUIModulesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUIModulesListCompleted);
            }
            base.InvokeAsync(this.onBeginGetUIModulesListDelegate, new object[] {
                        culture}, this.onEndGetUIModulesListDelegate, this.onGetUIModulesListCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLinModule> GetClientModulesList(string culture) {
            return base.Channel.GetClientModulesList(culture);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetClientModulesList(string culture, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientModulesList(culture, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLinModule> EndGetClientModulesList(System.IAsyncResult result) {
            return base.Channel.EndGetClientModulesList(result);
        }
        
        private System.IAsyncResult OnBeginGetClientModulesList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetClientModulesList(culture, callback, asyncState);
        }
        
        private object[] OnEndGetClientModulesList(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLinModule> retVal = this.EndGetClientModulesList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClientModulesListCompleted(object state) {
            if ((this.GetClientModulesListCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClientModulesListCompleted(this, new GetClientModulesListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClientModulesListAsync(string culture) {
            this.GetClientModulesListAsync(culture, null);
        }
        
        public void GetClientModulesListAsync(string culture, object userState) {
            if ((this.onBeginGetClientModulesListDelegate == null)) {
                this.onBeginGetClientModulesListDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetClientModulesList);
            }
            if ((this.onEndGetClientModulesListDelegate == null)) {
                this.onEndGetClientModulesListDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetClientModulesList);
            }
            if ((this.onGetClientModulesListCompletedDelegate == null)) {
                this.onGetClientModulesListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClientModulesListCompleted);
            }
            base.InvokeAsync(this.onBeginGetClientModulesListDelegate, new object[] {
                        culture}, this.onEndGetClientModulesListDelegate, this.onGetClientModulesListCompletedDelegate, userState);
        }

        public System.Collections.Generic.List<TellaLinModule> GetModuleUpdates(string culture) {
            return base.Channel.GetModuleUpdates(culture);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetModuleUpdates(string culture, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetModuleUpdates(culture, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLinModule> EndGetModuleUpdates(System.IAsyncResult result) {
            return base.Channel.EndGetModuleUpdates(result);
        }
        
        private System.IAsyncResult OnBeginGetModuleUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetModuleUpdates(culture, callback, asyncState);
        }
        
        private object[] OnEndGetModuleUpdates(System.IAsyncResult result) {
            System.Collections.Generic.List<TellaLinModule> retVal = this.EndGetModuleUpdates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetModuleUpdatesCompleted(object state) {
            if ((this.GetModuleUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetModuleUpdatesCompleted(this, new GetModuleUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetModuleUpdatesAsync(string culture) {
            this.GetModuleUpdatesAsync(culture, null);
        }
        
        public void GetModuleUpdatesAsync(string culture, object userState) {
            if ((this.onBeginGetModuleUpdatesDelegate == null)) {
                this.onBeginGetModuleUpdatesDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetModuleUpdates);
            }
            if ((this.onEndGetModuleUpdatesDelegate == null)) {
                this.onEndGetModuleUpdatesDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetModuleUpdates);
            }
            if ((this.onGetModuleUpdatesCompletedDelegate == null)) {
                this.onGetModuleUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetModuleUpdatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetModuleUpdatesDelegate, new object[] {
                        culture}, this.onEndGetModuleUpdatesDelegate, this.onGetModuleUpdatesCompletedDelegate, userState);
        }

        public TellaLinServer GetServerUpdate(string culture) {
            return base.Channel.GetServerUpdate(culture);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServerUpdate(string culture, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetServerUpdate(culture, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLinServer EndGetServerUpdate(System.IAsyncResult result) {
            return base.Channel.EndGetServerUpdate(result);
        }
        
        private System.IAsyncResult OnBeginGetServerUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetServerUpdate(culture, callback, asyncState);
        }
        
        private object[] OnEndGetServerUpdate(System.IAsyncResult result) {
            TellaLinServer retVal = this.EndGetServerUpdate(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServerUpdateCompleted(object state) {
            if ((this.GetServerUpdateCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetServerUpdateCompleted(this, new GetServerUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServerUpdateAsync(string culture) {
            this.GetServerUpdateAsync(culture, null);
        }
        
        public void GetServerUpdateAsync(string culture, object userState) {
            if ((this.onBeginGetServerUpdateDelegate == null)) {
                this.onBeginGetServerUpdateDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetServerUpdate);
            }
            if ((this.onEndGetServerUpdateDelegate == null)) {
                this.onEndGetServerUpdateDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetServerUpdate);
            }
            if ((this.onGetServerUpdateCompletedDelegate == null)) {
                this.onGetServerUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServerUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginGetServerUpdateDelegate, new object[] {
                        culture}, this.onEndGetServerUpdateDelegate, this.onGetServerUpdateCompletedDelegate, userState);
        }

        public System.Xml.XmlElement GetUIModulesHtml(string culture) {
            return base.Channel.GetUIModulesHtml(culture);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUIModulesHtml(string culture, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUIModulesHtml(culture, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Xml.XmlElement EndGetUIModulesHtml(System.IAsyncResult result) {
            return base.Channel.EndGetUIModulesHtml(result);
        }
        
        private System.IAsyncResult OnBeginGetUIModulesHtml(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            return this.BeginGetUIModulesHtml(culture, callback, asyncState);
        }
        
        private object[] OnEndGetUIModulesHtml(System.IAsyncResult result) {
            System.Xml.XmlElement retVal = this.EndGetUIModulesHtml(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetUIModulesHtmlCompleted(object state) {
            if ((this.GetUIModulesHtmlCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUIModulesHtmlCompleted(this, new GetUIModulesHtmlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUIModulesHtmlAsync(string culture) {
            this.GetUIModulesHtmlAsync(culture, null);
        }
        
        public void GetUIModulesHtmlAsync(string culture, object userState) {
            if ((this.onBeginGetUIModulesHtmlDelegate == null)) {
                this.onBeginGetUIModulesHtmlDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetUIModulesHtml);
            }
            if ((this.onEndGetUIModulesHtmlDelegate == null)) {
                this.onEndGetUIModulesHtmlDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetUIModulesHtml);
            }
            if ((this.onGetUIModulesHtmlCompletedDelegate == null)) {
                this.onGetUIModulesHtmlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUIModulesHtmlCompleted);
            }
            base.InvokeAsync(this.onBeginGetUIModulesHtmlDelegate, new object[] {
                        culture}, this.onEndGetUIModulesHtmlDelegate, this.onGetUIModulesHtmlCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<string> GetPermissionsForUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, string customerToken, string logonName) {
            return base.Channel.GetPermissionsForUser(out fault, customerToken, logonName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPermissionsForUser(string customerToken, string logonName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPermissionsForUser(customerToken, logonName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<string> EndGetPermissionsForUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetPermissionsForUser(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetPermissionsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string customerToken = ((string)(inValues[0]));
            string logonName = ((string)(inValues[1]));
            return this.BeginGetPermissionsForUser(customerToken, logonName, callback, asyncState);
        }
        
        private object[] OnEndGetPermissionsForUser(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<string> retVal = this.EndGetPermissionsForUser(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetPermissionsForUserCompleted(object state) {
            if ((this.GetPermissionsForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPermissionsForUserCompleted(this, new GetPermissionsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPermissionsForUserAsync(string customerToken, string logonName) {
            this.GetPermissionsForUserAsync(customerToken, logonName, null);
        }
        
        public void GetPermissionsForUserAsync(string customerToken, string logonName, object userState) {
            if ((this.onBeginGetPermissionsForUserDelegate == null)) {
                this.onBeginGetPermissionsForUserDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginGetPermissionsForUser);
            }
            if ((this.onEndGetPermissionsForUserDelegate == null)) {
                this.onEndGetPermissionsForUserDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndGetPermissionsForUser);
            }
            if ((this.onGetPermissionsForUserCompletedDelegate == null)) {
                this.onGetPermissionsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPermissionsForUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetPermissionsForUserDelegate, new object[] {
                        customerToken,
                        logonName}, this.onEndGetPermissionsForUserDelegate, this.onGetPermissionsForUserCompletedDelegate, userState);
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault InitializeMandant(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email) {
            return base.Channel.InitializeMandant(authentication, userName, email);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginInitializeMandant(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInitializeMandant(authentication, userName, email, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndInitializeMandant(System.IAsyncResult result) {
            return base.Channel.EndInitializeMandant(result);
        }
        
        private System.IAsyncResult OnBeginInitializeMandant(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string userName = ((string)(inValues[1]));
            string email = ((string)(inValues[2]));
            return this.BeginInitializeMandant(authentication, userName, email, callback, asyncState);
        }
        
        private object[] OnEndInitializeMandant(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndInitializeMandant(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInitializeMandantCompleted(object state) {
            if ((this.InitializeMandantCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.InitializeMandantCompleted(this, new InitializeMandantCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InitializeMandantAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email) {
            this.InitializeMandantAsync(authentication, userName, email, null);
        }
        
        public void InitializeMandantAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email, object userState) {
            if ((this.onBeginInitializeMandantDelegate == null)) {
                this.onBeginInitializeMandantDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginInitializeMandant);
            }
            if ((this.onEndInitializeMandantDelegate == null)) {
                this.onEndInitializeMandantDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndInitializeMandant);
            }
            if ((this.onInitializeMandantCompletedDelegate == null)) {
                this.onInitializeMandantCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInitializeMandantCompleted);
            }
            base.InvokeAsync(this.onBeginInitializeMandantDelegate, new object[] {
                        authentication,
                        userName,
                        email}, this.onEndInitializeMandantDelegate, this.onInitializeMandantCompletedDelegate, userState);
        }

        public bool IsDatabaseUpdateAvailable(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            return base.Channel.IsDatabaseUpdateAvailable(out fault, authentication, customerToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsDatabaseUpdateAvailable(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsDatabaseUpdateAvailable(authentication, customerToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsDatabaseUpdateAvailable(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndIsDatabaseUpdateAvailable(out fault, result);
        }
        
        private System.IAsyncResult OnBeginIsDatabaseUpdateAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string customerToken = ((string)(inValues[1]));
            return this.BeginIsDatabaseUpdateAvailable(authentication, customerToken, callback, asyncState);
        }
        
        private object[] OnEndIsDatabaseUpdateAvailable(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            bool retVal = this.EndIsDatabaseUpdateAvailable(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnIsDatabaseUpdateAvailableCompleted(object state) {
            if ((this.IsDatabaseUpdateAvailableCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsDatabaseUpdateAvailableCompleted(this, new IsDatabaseUpdateAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsDatabaseUpdateAvailableAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            this.IsDatabaseUpdateAvailableAsync(authentication, customerToken, null);
        }
        
        public void IsDatabaseUpdateAvailableAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, object userState) {
            if ((this.onBeginIsDatabaseUpdateAvailableDelegate == null)) {
                this.onBeginIsDatabaseUpdateAvailableDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginIsDatabaseUpdateAvailable);
            }
            if ((this.onEndIsDatabaseUpdateAvailableDelegate == null)) {
                this.onEndIsDatabaseUpdateAvailableDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndIsDatabaseUpdateAvailable);
            }
            if ((this.onIsDatabaseUpdateAvailableCompletedDelegate == null)) {
                this.onIsDatabaseUpdateAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsDatabaseUpdateAvailableCompleted);
            }
            base.InvokeAsync(this.onBeginIsDatabaseUpdateAvailableDelegate, new object[] {
                        authentication,
                        customerToken}, this.onEndIsDatabaseUpdateAvailableDelegate, this.onIsDatabaseUpdateAvailableCompletedDelegate, userState);
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateDatabase(out bool didRunUpdates, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            return base.Channel.UpdateDatabase(out didRunUpdates, authentication, customerToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateDatabase(authentication, customerToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUpdateDatabase(out bool didRunUpdates, System.IAsyncResult result) {
            return base.Channel.EndUpdateDatabase(out didRunUpdates, result);
        }
        
        private System.IAsyncResult OnBeginUpdateDatabase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string customerToken = ((string)(inValues[1]));
            return this.BeginUpdateDatabase(authentication, customerToken, callback, asyncState);
        }
        
        private object[] OnEndUpdateDatabase(System.IAsyncResult result) {
            bool didRunUpdates = this.GetDefaultValueForInitialization<bool>();
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndUpdateDatabase(out didRunUpdates, result);
            return new object[] {
                    didRunUpdates,
                    retVal};
        }
        
        private void OnUpdateDatabaseCompleted(object state) {
            if ((this.UpdateDatabaseCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateDatabaseCompleted(this, new UpdateDatabaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateDatabaseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            this.UpdateDatabaseAsync(authentication, customerToken, null);
        }
        
        public void UpdateDatabaseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, object userState) {
            if ((this.onBeginUpdateDatabaseDelegate == null)) {
                this.onBeginUpdateDatabaseDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginUpdateDatabase);
            }
            if ((this.onEndUpdateDatabaseDelegate == null)) {
                this.onEndUpdateDatabaseDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndUpdateDatabase);
            }
            if ((this.onUpdateDatabaseCompletedDelegate == null)) {
                this.onUpdateDatabaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateDatabaseCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateDatabaseDelegate, new object[] {
                        authentication,
                        customerToken}, this.onEndUpdateDatabaseDelegate, this.onUpdateDatabaseCompletedDelegate, userState);
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault BackupDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            return base.Channel.BackupDatabase(authentication, customerToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginBackupDatabase(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBackupDatabase(authentication, customerToken, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndBackupDatabase(System.IAsyncResult result) {
            return base.Channel.EndBackupDatabase(result);
        }
        
        private System.IAsyncResult OnBeginBackupDatabase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string customerToken = ((string)(inValues[1]));
            return this.BeginBackupDatabase(authentication, customerToken, callback, asyncState);
        }
        
        private object[] OnEndBackupDatabase(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndBackupDatabase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnBackupDatabaseCompleted(object state) {
            if ((this.BackupDatabaseCompleted != null)) {
                System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IModuleService>.InvokeAsyncCompletedEventArgs)(state));
                this.BackupDatabaseCompleted(this, new BackupDatabaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BackupDatabaseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken) {
            this.BackupDatabaseAsync(authentication, customerToken, null);
        }
        
        public void BackupDatabaseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken, object userState) {
            if ((this.onBeginBackupDatabaseDelegate == null)) {
                this.onBeginBackupDatabaseDelegate = new System.ServiceModel.ClientBase<IModuleService>.BeginOperationDelegate(this.OnBeginBackupDatabase);
            }
            if ((this.onEndBackupDatabaseDelegate == null)) {
                this.onEndBackupDatabaseDelegate = new System.ServiceModel.ClientBase<IModuleService>.EndOperationDelegate(this.OnEndBackupDatabase);
            }
            if ((this.onBackupDatabaseCompletedDelegate == null)) {
                this.onBackupDatabaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBackupDatabaseCompleted);
            }
            base.InvokeAsync(this.onBeginBackupDatabaseDelegate, new object[] {
                        authentication,
                        customerToken}, this.onEndBackupDatabaseDelegate, this.onBackupDatabaseCompletedDelegate, userState);
        }
    }
}
