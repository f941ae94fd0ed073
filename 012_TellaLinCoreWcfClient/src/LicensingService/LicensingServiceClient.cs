namespace TellaLin.Core.Wcf.Client.LicensingService {
    using System;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LicensingServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.LicensingService.ILicensingService>, TellaLin.Core.Wcf.Client.LicensingService.ILicensingService {
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginAddLicenseDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndAddLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onAddLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginExchangeLicenseDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndExchangeLicenseDelegate;
        
        private System.Threading.SendOrPostCallback onExchangeLicenseCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginRemoveLicensesDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndRemoveLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onRemoveLicensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginGetApplicationLicensesDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndGetApplicationLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetApplicationLicensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginGetUserLicensesDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndGetUserLicensesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserLicensesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginRegisterUsersDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndRegisterUsersDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginUnregisterUsersDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndUnregisterUsersDelegate;
        
        private System.Threading.SendOrPostCallback onUnregisterUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginGetLicensingStateDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndGetLicensingStateDelegate;
        
        private System.Threading.SendOrPostCallback onGetLicensingStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginIsLicenseUpgradeNeededDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndIsLicenseUpgradeNeededDelegate;
        
        private System.Threading.SendOrPostCallback onIsLicenseUpgradeNeededCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginRequestUpgradeOfferDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndRequestUpgradeOfferDelegate;
        
        private System.Threading.SendOrPostCallback onRequestUpgradeOfferCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public LicensingServiceClient() {
        }
        
        public LicensingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicensingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LicensingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<AddLicenseCompletedEventArgs> AddLicenseCompleted;
        
        public event System.EventHandler<ExchangeLicenseCompletedEventArgs> ExchangeLicenseCompleted;
        
        public event System.EventHandler<RemoveLicensesCompletedEventArgs> RemoveLicensesCompleted;
        
        public event System.EventHandler<GetApplicationLicensesCompletedEventArgs> GetApplicationLicensesCompleted;
        
        public event System.EventHandler<GetUserLicensesCompletedEventArgs> GetUserLicensesCompleted;
        
        public event System.EventHandler<RegisterUsersCompletedEventArgs> RegisterUsersCompleted;
        
        public event System.EventHandler<UnregisterUsersCompletedEventArgs> UnregisterUsersCompleted;
        
        public event System.EventHandler<GetLicensingStateCompletedEventArgs> GetLicensingStateCompleted;
        
        public event System.EventHandler<IsLicenseUpgradeNeededCompletedEventArgs> IsLicenseUpgradeNeededCompleted;
        
        public event System.EventHandler<RequestUpgradeOfferCompletedEventArgs> RequestUpgradeOfferCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto AddLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode) {
            return base.Channel.AddLicense(out fault, authentication, applicationKeys, licensedFor, licenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddLicense(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddLicense(authentication, applicationKeys, licensedFor, licenseCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto EndAddLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndAddLicense(out fault, result);
        }
        
        private System.IAsyncResult OnBeginAddLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            string licensedFor = ((string)(inValues[2]));
            string licenseCode = ((string)(inValues[3]));
            return this.BeginAddLicense(authentication, applicationKeys, licensedFor, licenseCode, callback, asyncState);
        }
        
        private object[] OnEndAddLicense(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto result1 = this.EndAddLicense(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnAddLicenseCompleted(object state) {
            if ((this.AddLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.AddLicenseCompleted(this, new AddLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AddLicenseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode) {
            this.AddLicenseAsync(authentication, applicationKeys, licensedFor, licenseCode, null);
        }
        
        public void AddLicenseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string licensedFor, string licenseCode, object userState) {
            if ((this.onBeginAddLicenseDelegate == null)) {
                this.onBeginAddLicenseDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginAddLicense);
            }
            if ((this.onEndAddLicenseDelegate == null)) {
                this.onEndAddLicenseDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndAddLicense);
            }
            if ((this.onAddLicenseCompletedDelegate == null)) {
                this.onAddLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginAddLicenseDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        licensedFor,
                        licenseCode}, this.onEndAddLicenseDelegate, this.onAddLicenseCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto ExchangeLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode) {
            return base.Channel.ExchangeLicense(out fault, authentication, applicationKeys, applicationLicenseId, licensedFor, licenseCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExchangeLicense(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExchangeLicense(authentication, applicationKeys, applicationLicenseId, licensedFor, licenseCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto EndExchangeLicense(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndExchangeLicense(out fault, result);
        }
        
        private System.IAsyncResult OnBeginExchangeLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Guid applicationLicenseId = ((System.Guid)(inValues[2]));
            string licensedFor = ((string)(inValues[3]));
            string licenseCode = ((string)(inValues[4]));
            return this.BeginExchangeLicense(authentication, applicationKeys, applicationLicenseId, licensedFor, licenseCode, callback, asyncState);
        }
        
        private object[] OnEndExchangeLicense(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto result1 = this.EndExchangeLicense(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnExchangeLicenseCompleted(object state) {
            if ((this.ExchangeLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExchangeLicenseCompleted(this, new ExchangeLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExchangeLicenseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode) {
            this.ExchangeLicenseAsync(authentication, applicationKeys, applicationLicenseId, licensedFor, licenseCode, null);
        }
        
        public void ExchangeLicenseAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Guid applicationLicenseId, string licensedFor, string licenseCode, object userState) {
            if ((this.onBeginExchangeLicenseDelegate == null)) {
                this.onBeginExchangeLicenseDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginExchangeLicense);
            }
            if ((this.onEndExchangeLicenseDelegate == null)) {
                this.onEndExchangeLicenseDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndExchangeLicense);
            }
            if ((this.onExchangeLicenseCompletedDelegate == null)) {
                this.onExchangeLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExchangeLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginExchangeLicenseDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        applicationLicenseId,
                        licensedFor,
                        licenseCode}, this.onEndExchangeLicenseDelegate, this.onExchangeLicenseCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault RemoveLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds) {
            return base.Channel.RemoveLicenses(authentication, applicationKeys, applicationLicenseIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRemoveLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRemoveLicenses(authentication, applicationKeys, applicationLicenseIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndRemoveLicenses(System.IAsyncResult result) {
            return base.Channel.EndRemoveLicenses(result);
        }
        
        private System.IAsyncResult OnBeginRemoveLicenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> applicationLicenseIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginRemoveLicenses(authentication, applicationKeys, applicationLicenseIds, callback, asyncState);
        }
        
        private object[] OnEndRemoveLicenses(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndRemoveLicenses(result);
            return new object[] {
                    fault};
        }
        
        private void OnRemoveLicensesCompleted(object state) {
            if ((this.RemoveLicensesCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.RemoveLicensesCompleted(this, new RemoveLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RemoveLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds) {
            this.RemoveLicensesAsync(authentication, applicationKeys, applicationLicenseIds, null);
        }
        
        public void RemoveLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> applicationLicenseIds, object userState) {
            if ((this.onBeginRemoveLicensesDelegate == null)) {
                this.onBeginRemoveLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginRemoveLicenses);
            }
            if ((this.onEndRemoveLicensesDelegate == null)) {
                this.onEndRemoveLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndRemoveLicenses);
            }
            if ((this.onRemoveLicensesCompletedDelegate == null)) {
                this.onRemoveLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginRemoveLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        applicationLicenseIds}, this.onEndRemoveLicensesDelegate, this.onRemoveLicensesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> GetApplicationLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            return base.Channel.GetApplicationLicenses(out fault, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetApplicationLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetApplicationLicenses(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> EndGetApplicationLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetApplicationLicenses(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetApplicationLicenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginGetApplicationLicenses(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndGetApplicationLicenses(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.ApplicationLicenseDto> result1 = this.EndGetApplicationLicenses(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnGetApplicationLicensesCompleted(object state) {
            if ((this.GetApplicationLicensesCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetApplicationLicensesCompleted(this, new GetApplicationLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetApplicationLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.GetApplicationLicensesAsync(authentication, applicationKeys, null);
        }
        
        public void GetApplicationLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState) {
            if ((this.onBeginGetApplicationLicensesDelegate == null)) {
                this.onBeginGetApplicationLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginGetApplicationLicenses);
            }
            if ((this.onEndGetApplicationLicensesDelegate == null)) {
                this.onEndGetApplicationLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndGetApplicationLicenses);
            }
            if ((this.onGetApplicationLicensesCompletedDelegate == null)) {
                this.onGetApplicationLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetApplicationLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetApplicationLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndGetApplicationLicensesDelegate, this.onGetApplicationLicensesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.UserLicenseDto> GetUserLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            return base.Channel.GetUserLicenses(out fault, authentication, applicationKeys, searchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetUserLicenses(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserLicenses(authentication, applicationKeys, searchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.UserLicenseDto> EndGetUserLicenses(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetUserLicenses(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetUserLicenses(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[2]));
            return this.BeginGetUserLicenses(authentication, applicationKeys, searchDto, callback, asyncState);
        }
        
        private object[] OnEndGetUserLicenses(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.LicensingService.Dto.UserLicenseDto> result1 = this.EndGetUserLicenses(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnGetUserLicensesCompleted(object state) {
            if ((this.GetUserLicensesCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserLicensesCompleted(this, new GetUserLicensesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetUserLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            this.GetUserLicensesAsync(authentication, applicationKeys, searchDto, null);
        }
        
        public void GetUserLicensesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto, object userState) {
            if ((this.onBeginGetUserLicensesDelegate == null)) {
                this.onBeginGetUserLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginGetUserLicenses);
            }
            if ((this.onEndGetUserLicensesDelegate == null)) {
                this.onEndGetUserLicensesDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndGetUserLicenses);
            }
            if ((this.onGetUserLicensesCompletedDelegate == null)) {
                this.onGetUserLicensesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserLicensesCompleted);
            }
            base.InvokeAsync(this.onBeginGetUserLicensesDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        searchDto}, this.onEndGetUserLicensesDelegate, this.onGetUserLicensesCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault RegisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.RegisterUsers(authentication, applicationKeys, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndRegisterUsers(System.IAsyncResult result) {
            return base.Channel.EndRegisterUsers(result);
        }
        
        private System.IAsyncResult OnBeginRegisterUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginRegisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        private object[] OnEndRegisterUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndRegisterUsers(result);
            return new object[] {
                    fault};
        }
        
        private void OnRegisterUsersCompleted(object state) {
            if ((this.RegisterUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterUsersCompleted(this, new RegisterUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RegisterUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds) {
            this.RegisterUsersAsync(authentication, applicationKeys, userIds, null);
        }
        
        public void RegisterUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginRegisterUsersDelegate == null)) {
                this.onBeginRegisterUsersDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginRegisterUsers);
            }
            if ((this.onEndRegisterUsersDelegate == null)) {
                this.onEndRegisterUsersDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndRegisterUsers);
            }
            if ((this.onRegisterUsersCompletedDelegate == null)) {
                this.onRegisterUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterUsersCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterUsersDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        userIds}, this.onEndRegisterUsersDelegate, this.onRegisterUsersCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UnregisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.UnregisterUsers(authentication, applicationKeys, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUnregisterUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUnregisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUnregisterUsers(System.IAsyncResult result) {
            return base.Channel.EndUnregisterUsers(result);
        }
        
        private System.IAsyncResult OnBeginUnregisterUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginUnregisterUsers(authentication, applicationKeys, userIds, callback, asyncState);
        }
        
        private object[] OnEndUnregisterUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.EndUnregisterUsers(result);
            return new object[] {
                    fault};
        }
        
        private void OnUnregisterUsersCompleted(object state) {
            if ((this.UnregisterUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.UnregisterUsersCompleted(this, new UnregisterUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UnregisterUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds) {
            this.UnregisterUsersAsync(authentication, applicationKeys, userIds, null);
        }
        
        public void UnregisterUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginUnregisterUsersDelegate == null)) {
                this.onBeginUnregisterUsersDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginUnregisterUsers);
            }
            if ((this.onEndUnregisterUsersDelegate == null)) {
                this.onEndUnregisterUsersDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndUnregisterUsers);
            }
            if ((this.onUnregisterUsersCompletedDelegate == null)) {
                this.onUnregisterUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnregisterUsersCompleted);
            }
            base.InvokeAsync(this.onBeginUnregisterUsersDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        userIds}, this.onEndUnregisterUsersDelegate, this.onUnregisterUsersCompletedDelegate, userState);
        }
        
        public TellaLin.Module.Infrastructure.LicensingService.LicensingState GetLicensingState(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out int daysLeft, out string applicationKey, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            return base.Channel.GetLicensingState(out fault, out daysLeft, out applicationKey, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicensingState(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicensingState(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Module.Infrastructure.LicensingService.LicensingState EndGetLicensingState(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out int daysLeft, out string applicationKey, System.IAsyncResult result) {
            return base.Channel.EndGetLicensingState(out fault, out daysLeft, out applicationKey, result);
        }
        
        private System.IAsyncResult OnBeginGetLicensingState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginGetLicensingState(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndGetLicensingState(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            int daysLeft = base.GetDefaultValueForInitialization<int>();
            string applicationKey = base.GetDefaultValueForInitialization<string>();
            TellaLin.Module.Infrastructure.LicensingService.LicensingState result1 = this.EndGetLicensingState(out fault, out daysLeft, out applicationKey, result);
            return new object[] {
                    fault,
                    daysLeft,
                    applicationKey,
                    result1};
        }
        
        private void OnGetLicensingStateCompleted(object state) {
            if ((this.GetLicensingStateCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLicensingStateCompleted(this, new GetLicensingStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLicensingStateAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.GetLicensingStateAsync(authentication, applicationKeys, null);
        }
        
        public void GetLicensingStateAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState) {
            if ((this.onBeginGetLicensingStateDelegate == null)) {
                this.onBeginGetLicensingStateDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginGetLicensingState);
            }
            if ((this.onEndGetLicensingStateDelegate == null)) {
                this.onEndGetLicensingStateDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndGetLicensingState);
            }
            if ((this.onGetLicensingStateCompletedDelegate == null)) {
                this.onGetLicensingStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicensingStateCompleted);
            }
            base.InvokeAsync(this.onBeginGetLicensingStateDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndGetLicensingStateDelegate, this.onGetLicensingStateCompletedDelegate, userState);
        }
        
        public bool IsLicenseUpgradeNeeded(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version) {
            return base.Channel.IsLicenseUpgradeNeeded(out fault, authentication, applicationKeys, version);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsLicenseUpgradeNeeded(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsLicenseUpgradeNeeded(authentication, applicationKeys, version, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndIsLicenseUpgradeNeeded(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndIsLicenseUpgradeNeeded(out fault, result);
        }
        
        private System.IAsyncResult OnBeginIsLicenseUpgradeNeeded(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            string version = ((string)(inValues[2]));
            return this.BeginIsLicenseUpgradeNeeded(authentication, applicationKeys, version, callback, asyncState);
        }
        
        private object[] OnEndIsLicenseUpgradeNeeded(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            bool result1 = this.EndIsLicenseUpgradeNeeded(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnIsLicenseUpgradeNeededCompleted(object state) {
            if ((this.IsLicenseUpgradeNeededCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsLicenseUpgradeNeededCompleted(this, new IsLicenseUpgradeNeededCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsLicenseUpgradeNeededAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version) {
            this.IsLicenseUpgradeNeededAsync(authentication, applicationKeys, version, null);
        }
        
        public void IsLicenseUpgradeNeededAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, string version, object userState) {
            if ((this.onBeginIsLicenseUpgradeNeededDelegate == null)) {
                this.onBeginIsLicenseUpgradeNeededDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginIsLicenseUpgradeNeeded);
            }
            if ((this.onEndIsLicenseUpgradeNeededDelegate == null)) {
                this.onEndIsLicenseUpgradeNeededDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndIsLicenseUpgradeNeeded);
            }
            if ((this.onIsLicenseUpgradeNeededCompletedDelegate == null)) {
                this.onIsLicenseUpgradeNeededCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsLicenseUpgradeNeededCompleted);
            }
            base.InvokeAsync(this.onBeginIsLicenseUpgradeNeededDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        version}, this.onEndIsLicenseUpgradeNeededDelegate, this.onIsLicenseUpgradeNeededCompletedDelegate, userState);
        }
        
        public TellaLin.Enums.Licenses.RequestOfferResult RequestUpgradeOffer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer1) {
            return base.Channel.RequestUpgradeOffer(out fault, authentication, applicationKeys, requestUpgradeOffer1);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRequestUpgradeOffer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRequestUpgradeOffer(authentication, applicationKeys, requestUpgradeOffer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Enums.Licenses.RequestOfferResult EndRequestUpgradeOffer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndRequestUpgradeOffer(out fault, result);
        }
        
        private System.IAsyncResult OnBeginRequestUpgradeOffer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer = ((TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto)(inValues[2]));
            return this.BeginRequestUpgradeOffer(authentication, applicationKeys, requestUpgradeOffer, callback, asyncState);
        }
        
        private object[] OnEndRequestUpgradeOffer(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Enums.Licenses.RequestOfferResult result1 = this.EndRequestUpgradeOffer(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnRequestUpgradeOfferCompleted(object state) {
            if ((this.RequestUpgradeOfferCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.RequestUpgradeOfferCompleted(this, new RequestUpgradeOfferCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RequestUpgradeOfferAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer) {
            this.RequestUpgradeOfferAsync(authentication, applicationKeys, requestUpgradeOffer, null);
        }
        
        public void RequestUpgradeOfferAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, TellaLin.Core.Services.LicensingService.Dto.RequestUpgradeOfferDto requestUpgradeOffer, object userState) {
            if ((this.onBeginRequestUpgradeOfferDelegate == null)) {
                this.onBeginRequestUpgradeOfferDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginRequestUpgradeOffer);
            }
            if ((this.onEndRequestUpgradeOfferDelegate == null)) {
                this.onEndRequestUpgradeOfferDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndRequestUpgradeOffer);
            }
            if ((this.onRequestUpgradeOfferCompletedDelegate == null)) {
                this.onRequestUpgradeOfferCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRequestUpgradeOfferCompleted);
            }
            base.InvokeAsync(this.onBeginRequestUpgradeOfferDelegate, new object[] {
                        authentication,
                        applicationKeys,
                        requestUpgradeOffer}, this.onEndRequestUpgradeOfferDelegate, this.onRequestUpgradeOfferCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime result1 = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    result1};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ILicensingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<ILicensingService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<ILicensingService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
