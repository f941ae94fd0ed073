#pragma warning disable 1591

namespace TellaLin.Core.Wcf.Client.AuthenticationService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpAuthenticationServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.AuthenticationService.ITpAuthenticationService>, TellaLin.Core.Wcf.Client.AuthenticationService.ITpAuthenticationService {
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginIsDatabaseValidDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndIsDatabaseValidDelegate;
        
        private System.Threading.SendOrPostCallback onIsDatabaseValidCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginValidateAuthenticationDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndValidateAuthenticationDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAuthenticationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginValidateAuthenticationWithProductLineDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndValidateAuthenticationWithProductLineDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAuthenticationWithProductLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginGetPrincipalAndIdentityProfileDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndGetPrincipalAndIdentityProfileDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrincipalAndIdentityProfileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginGetCoveredUserProfilesDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndGetCoveredUserProfilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetCoveredUserProfilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginGetLicensedUserProfilesDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndGetLicensedUserProfilesDelegate;
        
        private System.Threading.SendOrPostCallback onGetLicensedUserProfilesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSearchAuthorizedUsersDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSearchAuthorizedUsersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchAuthorizedUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSearchCoveredUsersDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSearchCoveredUsersDelegate;
        
        private System.Threading.SendOrPostCallback onSearchCoveredUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSearchUserLogonsDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSearchUserLogonsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchUserLogonsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSetPasswordDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSetPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onSetPasswordCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginConnectWithOAuth2Delegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndConnectWithOAuth2Delegate;
        
        private System.Threading.SendOrPostCallback onConnectWithOAuth2CompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginGetAutoRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndGetAutoRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAutoRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSaveAutoRegistrationDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSaveAutoRegistrationDelegate;
        
        private System.Threading.SendOrPostCallback onSaveAutoRegistrationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;

        public TpAuthenticationServiceClient() {
        }

        public TpAuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public TpAuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TpAuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TpAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<IsDatabaseValidCompletedEventArgs> IsDatabaseValidCompleted;

        public event System.EventHandler<ValidateAuthenticationCompletedEventArgs> ValidateAuthenticationCompleted;

        public event System.EventHandler<ValidateAuthenticationWithProductLineCompletedEventArgs> ValidateAuthenticationWithProductLineCompleted;

        public event System.EventHandler<GetPrincipalAndIdentityProfileCompletedEventArgs> GetPrincipalAndIdentityProfileCompleted;

        public event System.EventHandler<GetCoveredUserProfilesCompletedEventArgs> GetCoveredUserProfilesCompleted;

        public event System.EventHandler<GetLicensedUserProfilesCompletedEventArgs> GetLicensedUserProfilesCompleted;

        public event System.EventHandler<SearchAuthorizedUsersCompletedEventArgs> SearchAuthorizedUsersCompleted;

        public event System.EventHandler<SearchCoveredUsersCompletedEventArgs> SearchCoveredUsersCompleted;

        public event System.EventHandler<SearchUserLogonsCompletedEventArgs> SearchUserLogonsCompleted;

        public event System.EventHandler<SetPasswordCompletedEventArgs> SetPasswordCompleted;

        public event System.EventHandler<ConnectWithOAuth2CompletedEventArgs> ConnectWithOAuth2Completed;

        public event System.EventHandler<GetAutoRegistrationCompletedEventArgs> GetAutoRegistrationCompleted;

        public event System.EventHandler<SaveAutoRegistrationCompletedEventArgs> SaveAutoRegistrationCompleted;

        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault IsDatabaseValid(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys) {
            return base.Channel.IsDatabaseValid(authentication, moduleKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsDatabaseValid(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsDatabaseValid(authentication, moduleKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndIsDatabaseValid(System.IAsyncResult result) {
            return base.Channel.EndIsDatabaseValid(result);
        }
        
        private System.IAsyncResult OnBeginIsDatabaseValid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> moduleKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginIsDatabaseValid(authentication, moduleKeys, callback, asyncState);
        }
        
        private object[] OnEndIsDatabaseValid(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndIsDatabaseValid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsDatabaseValidCompleted(object state) {
            if ((this.IsDatabaseValidCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.IsDatabaseValidCompleted(this, new IsDatabaseValidCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsDatabaseValidAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys) {
            this.IsDatabaseValidAsync(authentication, moduleKeys, null);
        }
        
        public void IsDatabaseValidAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> moduleKeys, object userState) {
            if ((this.onBeginIsDatabaseValidDelegate == null)) {
                this.onBeginIsDatabaseValidDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginIsDatabaseValid);
            }
            if ((this.onEndIsDatabaseValidDelegate == null)) {
                this.onEndIsDatabaseValidDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndIsDatabaseValid);
            }
            if ((this.onIsDatabaseValidCompletedDelegate == null)) {
                this.onIsDatabaseValidCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsDatabaseValidCompleted);
            }
            base.InvokeAsync(this.onBeginIsDatabaseValidDelegate, new object[] {
                        authentication,
                        moduleKeys}, this.onEndIsDatabaseValidDelegate, this.onIsDatabaseValidCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthentication(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            return base.Channel.ValidateAuthentication(out fault, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAuthentication(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAuthentication(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto EndValidateAuthentication(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndValidateAuthentication(out fault, result);
        }
        
        private System.IAsyncResult OnBeginValidateAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginValidateAuthentication(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndValidateAuthentication(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto retVal = this.EndValidateAuthentication(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnValidateAuthenticationCompleted(object state) {
            if ((this.ValidateAuthenticationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAuthenticationCompleted(this, new ValidateAuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAuthenticationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.ValidateAuthenticationAsync(authentication, applicationKeys, null);
        }
        
        public void ValidateAuthenticationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState) {
            if ((this.onBeginValidateAuthenticationDelegate == null)) {
                this.onBeginValidateAuthenticationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginValidateAuthentication);
            }
            if ((this.onEndValidateAuthenticationDelegate == null)) {
                this.onEndValidateAuthenticationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndValidateAuthentication);
            }
            if ((this.onValidateAuthenticationCompletedDelegate == null)) {
                this.onValidateAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAuthenticationCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAuthenticationDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndValidateAuthenticationDelegate, this.onValidateAuthenticationCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto ValidateAuthenticationWithProductLine(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out TellaLin.Enums.Core.ProductLine licensedProductLine, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            return base.Channel.ValidateAuthenticationWithProductLine(out fault, out licensedProductLine, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginValidateAuthenticationWithProductLine(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAuthenticationWithProductLine(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto EndValidateAuthenticationWithProductLine(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, out TellaLin.Enums.Core.ProductLine licensedProductLine, System.IAsyncResult result) {
            return base.Channel.EndValidateAuthenticationWithProductLine(out fault, out licensedProductLine, result);
        }
        
        private System.IAsyncResult OnBeginValidateAuthenticationWithProductLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginValidateAuthenticationWithProductLine(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndValidateAuthenticationWithProductLine(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Enums.Core.ProductLine licensedProductLine;
            TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto retVal = this.EndValidateAuthenticationWithProductLine(out fault, out licensedProductLine, result);
            return new object[] {
                    fault,
                    licensedProductLine,
                    retVal};
        }
        
        private void OnValidateAuthenticationWithProductLineCompleted(object state) {
            if ((this.ValidateAuthenticationWithProductLineCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAuthenticationWithProductLineCompleted(this, new ValidateAuthenticationWithProductLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAuthenticationWithProductLineAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.ValidateAuthenticationWithProductLineAsync(authentication, applicationKeys, null);
        }
        
        public void ValidateAuthenticationWithProductLineAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState) {
            if ((this.onBeginValidateAuthenticationWithProductLineDelegate == null)) {
                this.onBeginValidateAuthenticationWithProductLineDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginValidateAuthenticationWithProductLine);
            }
            if ((this.onEndValidateAuthenticationWithProductLineDelegate == null)) {
                this.onEndValidateAuthenticationWithProductLineDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndValidateAuthenticationWithProductLine);
            }
            if ((this.onValidateAuthenticationWithProductLineCompletedDelegate == null)) {
                this.onValidateAuthenticationWithProductLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAuthenticationWithProductLineCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAuthenticationWithProductLineDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndValidateAuthenticationWithProductLineDelegate, this.onValidateAuthenticationWithProductLineCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault GetPrincipalAndIdentityProfile(out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto, out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetPrincipalAndIdentityProfile(out principalDto, out identityDto, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrincipalAndIdentityProfile(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrincipalAndIdentityProfile(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndGetPrincipalAndIdentityProfile(out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto, out TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto, System.IAsyncResult result) {
            return base.Channel.EndGetPrincipalAndIdentityProfile(out principalDto, out identityDto, result);
        }
        
        private System.IAsyncResult OnBeginGetPrincipalAndIdentityProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetPrincipalAndIdentityProfile(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetPrincipalAndIdentityProfile(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto;
            TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto;
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndGetPrincipalAndIdentityProfile(out principalDto, out identityDto, result);
            return new object[] {
                    principalDto,
                    identityDto,
                    retVal};
        }
        
        private void OnGetPrincipalAndIdentityProfileCompleted(object state) {
            if ((this.GetPrincipalAndIdentityProfileCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrincipalAndIdentityProfileCompleted(this, new GetPrincipalAndIdentityProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPrincipalAndIdentityProfileAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetPrincipalAndIdentityProfileAsync(authentication, null);
        }
        
        public void GetPrincipalAndIdentityProfileAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetPrincipalAndIdentityProfileDelegate == null)) {
                this.onBeginGetPrincipalAndIdentityProfileDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginGetPrincipalAndIdentityProfile);
            }
            if ((this.onEndGetPrincipalAndIdentityProfileDelegate == null)) {
                this.onEndGetPrincipalAndIdentityProfileDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndGetPrincipalAndIdentityProfile);
            }
            if ((this.onGetPrincipalAndIdentityProfileCompletedDelegate == null)) {
                this.onGetPrincipalAndIdentityProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrincipalAndIdentityProfileCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrincipalAndIdentityProfileDelegate, new object[] {
                        authentication}, this.onEndGetPrincipalAndIdentityProfileDelegate, this.onGetPrincipalAndIdentityProfileCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetCoveredUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetCoveredUserProfiles(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCoveredUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCoveredUserProfiles(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndGetCoveredUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetCoveredUserProfiles(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetCoveredUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetCoveredUserProfiles(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetCoveredUserProfiles(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> retVal = this.EndGetCoveredUserProfiles(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetCoveredUserProfilesCompleted(object state) {
            if ((this.GetCoveredUserProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCoveredUserProfilesCompleted(this, new GetCoveredUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCoveredUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetCoveredUserProfilesAsync(authentication, null);
        }
        
        public void GetCoveredUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetCoveredUserProfilesDelegate == null)) {
                this.onBeginGetCoveredUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginGetCoveredUserProfiles);
            }
            if ((this.onEndGetCoveredUserProfilesDelegate == null)) {
                this.onEndGetCoveredUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndGetCoveredUserProfiles);
            }
            if ((this.onGetCoveredUserProfilesCompletedDelegate == null)) {
                this.onGetCoveredUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCoveredUserProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCoveredUserProfilesDelegate, new object[] {
                        authentication}, this.onEndGetCoveredUserProfilesDelegate, this.onGetCoveredUserProfilesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> GetLicensedUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            return base.Channel.GetLicensedUserProfiles(out fault, authentication, applicationKeys);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetLicensedUserProfiles(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLicensedUserProfiles(authentication, applicationKeys, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndGetLicensedUserProfiles(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetLicensedUserProfiles(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetLicensedUserProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<string> applicationKeys = ((System.Collections.Generic.List<string>)(inValues[1]));
            return this.BeginGetLicensedUserProfiles(authentication, applicationKeys, callback, asyncState);
        }
        
        private object[] OnEndGetLicensedUserProfiles(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> retVal = this.EndGetLicensedUserProfiles(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetLicensedUserProfilesCompleted(object state) {
            if ((this.GetLicensedUserProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetLicensedUserProfilesCompleted(this, new GetLicensedUserProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLicensedUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys) {
            this.GetLicensedUserProfilesAsync(authentication, applicationKeys, null);
        }
        
        public void GetLicensedUserProfilesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<string> applicationKeys, object userState) {
            if ((this.onBeginGetLicensedUserProfilesDelegate == null)) {
                this.onBeginGetLicensedUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginGetLicensedUserProfiles);
            }
            if ((this.onEndGetLicensedUserProfilesDelegate == null)) {
                this.onEndGetLicensedUserProfilesDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndGetLicensedUserProfiles);
            }
            if ((this.onGetLicensedUserProfilesCompletedDelegate == null)) {
                this.onGetLicensedUserProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLicensedUserProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetLicensedUserProfilesDelegate, new object[] {
                        authentication,
                        applicationKeys}, this.onEndGetLicensedUserProfilesDelegate, this.onGetLicensedUserProfilesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchAuthorizedUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            return base.Channel.SearchAuthorizedUsers(out fault, authentication, userSearchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchAuthorizedUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchAuthorizedUsers(authentication, userSearchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndSearchAuthorizedUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchAuthorizedUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchAuthorizedUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginSearchAuthorizedUsers(authentication, userSearchDto, callback, asyncState);
        }
        
        private object[] OnEndSearchAuthorizedUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> retVal = this.EndSearchAuthorizedUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchAuthorizedUsersCompleted(object state) {
            if ((this.SearchAuthorizedUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchAuthorizedUsersCompleted(this, new SearchAuthorizedUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAuthorizedUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.SearchAuthorizedUsersAsync(authentication, userSearchDto, null);
        }
        
        public void SearchAuthorizedUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, object userState) {
            if ((this.onBeginSearchAuthorizedUsersDelegate == null)) {
                this.onBeginSearchAuthorizedUsersDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSearchAuthorizedUsers);
            }
            if ((this.onEndSearchAuthorizedUsersDelegate == null)) {
                this.onEndSearchAuthorizedUsersDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSearchAuthorizedUsers);
            }
            if ((this.onSearchAuthorizedUsersCompletedDelegate == null)) {
                this.onSearchAuthorizedUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAuthorizedUsersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchAuthorizedUsersDelegate, new object[] {
                        authentication,
                        userSearchDto}, this.onEndSearchAuthorizedUsersDelegate, this.onSearchAuthorizedUsersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> SearchCoveredUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            return base.Channel.SearchCoveredUsers(out fault, authentication, userSearchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchCoveredUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchCoveredUsers(authentication, userSearchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> EndSearchCoveredUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchCoveredUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchCoveredUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginSearchCoveredUsers(authentication, userSearchDto, callback, asyncState);
        }
        
        private object[] OnEndSearchCoveredUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> retVal = this.EndSearchCoveredUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchCoveredUsersCompleted(object state) {
            if ((this.SearchCoveredUsersCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchCoveredUsersCompleted(this, new SearchCoveredUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchCoveredUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.SearchCoveredUsersAsync(authentication, userSearchDto, null);
        }
        
        public void SearchCoveredUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, object userState) {
            if ((this.onBeginSearchCoveredUsersDelegate == null)) {
                this.onBeginSearchCoveredUsersDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSearchCoveredUsers);
            }
            if ((this.onEndSearchCoveredUsersDelegate == null)) {
                this.onEndSearchCoveredUsersDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSearchCoveredUsers);
            }
            if ((this.onSearchCoveredUsersCompletedDelegate == null)) {
                this.onSearchCoveredUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCoveredUsersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchCoveredUsersDelegate, new object[] {
                        authentication,
                        userSearchDto}, this.onEndSearchCoveredUsersDelegate, this.onSearchCoveredUsersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> SearchUserLogons(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            return base.Channel.SearchUserLogons(out fault, authentication, userSearchDto);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchUserLogons(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchUserLogons(authentication, userSearchDto, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> EndSearchUserLogons(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchUserLogons(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchUserLogons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto = ((TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto)(inValues[1]));
            return this.BeginSearchUserLogons(authentication, userSearchDto, callback, asyncState);
        }
        
        private object[] OnEndSearchUserLogons(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> retVal = this.EndSearchUserLogons(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchUserLogonsCompleted(object state) {
            if ((this.SearchUserLogonsCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchUserLogonsCompleted(this, new SearchUserLogonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchUserLogonsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.SearchUserLogonsAsync(authentication, userSearchDto, null);
        }
        
        public void SearchUserLogonsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto, object userState) {
            if ((this.onBeginSearchUserLogonsDelegate == null)) {
                this.onBeginSearchUserLogonsDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSearchUserLogons);
            }
            if ((this.onEndSearchUserLogonsDelegate == null)) {
                this.onEndSearchUserLogonsDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSearchUserLogons);
            }
            if ((this.onSearchUserLogonsCompletedDelegate == null)) {
                this.onSearchUserLogonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchUserLogonsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchUserLogonsDelegate, new object[] {
                        authentication,
                        userSearchDto}, this.onEndSearchUserLogonsDelegate, this.onSearchUserLogonsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetPassword(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd) {
            return base.Channel.SetPassword(authentication, newHashedPwd);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPassword(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPassword(authentication, newHashedPwd, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetPassword(System.IAsyncResult result) {
            return base.Channel.EndSetPassword(result);
        }
        
        private System.IAsyncResult OnBeginSetPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string newHashedPwd = ((string)(inValues[1]));
            return this.BeginSetPassword(authentication, newHashedPwd, callback, asyncState);
        }
        
        private object[] OnEndSetPassword(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSetPassword(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetPasswordCompleted(object state) {
            if ((this.SetPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetPasswordCompleted(this, new SetPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetPasswordAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd) {
            this.SetPasswordAsync(authentication, newHashedPwd, null);
        }
        
        public void SetPasswordAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string newHashedPwd, object userState) {
            if ((this.onBeginSetPasswordDelegate == null)) {
                this.onBeginSetPasswordDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSetPassword);
            }
            if ((this.onEndSetPasswordDelegate == null)) {
                this.onEndSetPasswordDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSetPassword);
            }
            if ((this.onSetPasswordCompletedDelegate == null)) {
                this.onSetPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginSetPasswordDelegate, new object[] {
                        authentication,
                        newHashedPwd}, this.onEndSetPasswordDelegate, this.onSetPasswordCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ConnectWithOAuth2(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider) {
            return base.Channel.ConnectWithOAuth2(authentication, oAuth2UserId, oAuth2Provider);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginConnectWithOAuth2(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConnectWithOAuth2(authentication, oAuth2UserId, oAuth2Provider, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndConnectWithOAuth2(System.IAsyncResult result) {
            return base.Channel.EndConnectWithOAuth2(result);
        }
        
        private System.IAsyncResult OnBeginConnectWithOAuth2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string oAuth2UserId = ((string)(inValues[1]));
            string oAuth2Provider = ((string)(inValues[2]));
            return this.BeginConnectWithOAuth2(authentication, oAuth2UserId, oAuth2Provider, callback, asyncState);
        }
        
        private object[] OnEndConnectWithOAuth2(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndConnectWithOAuth2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnConnectWithOAuth2Completed(object state) {
            if ((this.ConnectWithOAuth2Completed != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ConnectWithOAuth2Completed(this, new ConnectWithOAuth2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConnectWithOAuth2Async(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider) {
            this.ConnectWithOAuth2Async(authentication, oAuth2UserId, oAuth2Provider, null);
        }
        
        public void ConnectWithOAuth2Async(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string oAuth2UserId, string oAuth2Provider, object userState) {
            if ((this.onBeginConnectWithOAuth2Delegate == null)) {
                this.onBeginConnectWithOAuth2Delegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginConnectWithOAuth2);
            }
            if ((this.onEndConnectWithOAuth2Delegate == null)) {
                this.onEndConnectWithOAuth2Delegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndConnectWithOAuth2);
            }
            if ((this.onConnectWithOAuth2CompletedDelegate == null)) {
                this.onConnectWithOAuth2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConnectWithOAuth2Completed);
            }
            base.InvokeAsync(this.onBeginConnectWithOAuth2Delegate, new object[] {
                        authentication,
                        oAuth2UserId,
                        oAuth2Provider}, this.onEndConnectWithOAuth2Delegate, this.onConnectWithOAuth2CompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto GetAutoRegistration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion) {
            return base.Channel.GetAutoRegistration(out fault, authentication, clientVersion);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAutoRegistration(authentication, clientVersion, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto EndGetAutoRegistration(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetAutoRegistration(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetAutoRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string clientVersion = ((string)(inValues[1]));
            return this.BeginGetAutoRegistration(authentication, clientVersion, callback, asyncState);
        }
        
        private object[] OnEndGetAutoRegistration(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto retVal = this.EndGetAutoRegistration(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetAutoRegistrationCompleted(object state) {
            if ((this.GetAutoRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAutoRegistrationCompleted(this, new GetAutoRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAutoRegistrationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion) {
            this.GetAutoRegistrationAsync(authentication, clientVersion, null);
        }
        
        public void GetAutoRegistrationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string clientVersion, object userState) {
            if ((this.onBeginGetAutoRegistrationDelegate == null)) {
                this.onBeginGetAutoRegistrationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginGetAutoRegistration);
            }
            if ((this.onEndGetAutoRegistrationDelegate == null)) {
                this.onEndGetAutoRegistrationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndGetAutoRegistration);
            }
            if ((this.onGetAutoRegistrationCompletedDelegate == null)) {
                this.onGetAutoRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAutoRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginGetAutoRegistrationDelegate, new object[] {
                        authentication,
                        clientVersion}, this.onEndGetAutoRegistrationDelegate, this.onGetAutoRegistrationCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SaveAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration) {
            return base.Channel.SaveAutoRegistration(authentication, autoregistration);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveAutoRegistration(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveAutoRegistration(authentication, autoregistration, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSaveAutoRegistration(System.IAsyncResult result) {
            return base.Channel.EndSaveAutoRegistration(result);
        }
        
        private System.IAsyncResult OnBeginSaveAutoRegistration(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration = ((TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto)(inValues[1]));
            return this.BeginSaveAutoRegistration(authentication, autoregistration, callback, asyncState);
        }
        
        private object[] OnEndSaveAutoRegistration(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSaveAutoRegistration(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveAutoRegistrationCompleted(object state) {
            if ((this.SaveAutoRegistrationCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveAutoRegistrationCompleted(this, new SaveAutoRegistrationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAutoRegistrationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration) {
            this.SaveAutoRegistrationAsync(authentication, autoregistration, null);
        }
        
        public void SaveAutoRegistrationAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto autoregistration, object userState) {
            if ((this.onBeginSaveAutoRegistrationDelegate == null)) {
                this.onBeginSaveAutoRegistrationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSaveAutoRegistration);
            }
            if ((this.onEndSaveAutoRegistrationDelegate == null)) {
                this.onEndSaveAutoRegistrationDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSaveAutoRegistration);
            }
            if ((this.onSaveAutoRegistrationCompletedDelegate == null)) {
                this.onSaveAutoRegistrationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveAutoRegistrationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveAutoRegistrationDelegate, new object[] {
                        authentication,
                        autoregistration}, this.onEndSaveAutoRegistrationDelegate, this.onSaveAutoRegistrationCompletedDelegate, userState);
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
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<ITpAuthenticationService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
