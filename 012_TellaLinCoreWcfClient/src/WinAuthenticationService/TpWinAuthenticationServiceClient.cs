namespace TellaLin.Core.Wcf.Client.WinAuthenticationService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TpWinAuthenticationServiceClient : System.ServiceModel.ClientBase<ITpWinAuthenticationService>, ITpWinAuthenticationService {
        #region AuthenticateUserAsync

        public event System.EventHandler<AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;

        private System.ServiceModel.ClientBase<ITpWinAuthenticationService>.BeginOperationDelegate onBeginAuthenticateUserDelegate;

        private System.ServiceModel.ClientBase<ITpWinAuthenticationService>.EndOperationDelegate onEndAuthenticateUserDelegate;

        private System.Threading.SendOrPostCallback onAuthenticateUserCompletedDelegate;

        public TpWinAuthenticationServiceClient() {
        }

        public TpWinAuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public TpWinAuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TpWinAuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public TpWinAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication AuthenticateUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault, string culture, string customerToken) {
            return base.Channel.AuthenticateUser(out fault, culture, customerToken);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAuthenticateUser(string culture, string customerToken, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUser(culture, customerToken, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication EndAuthenticateUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault, System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUser(out fault, result);
        }

        private System.IAsyncResult OnBeginAuthenticateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string culture = ((string)(inValues[0]));
            string customerToken = ((string)(inValues[1]));
            return this.BeginAuthenticateUser(culture, customerToken, callback, asyncState);
        }

        private object[] OnEndAuthenticateUser(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault;
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication retVal = this.EndAuthenticateUser(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }

        private void OnAuthenticateUserCompleted(object state) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.ServiceModel.ClientBase<ITpWinAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ITpWinAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void AuthenticateUserAsync(string culture, string customerToken) {
            this.AuthenticateUserAsync(culture, customerToken, null);
        }

        public void AuthenticateUserAsync(string culture, string customerToken, object userState) {
            if ((this.onBeginAuthenticateUserDelegate == null)) {
                this.onBeginAuthenticateUserDelegate = new System.ServiceModel.ClientBase<ITpWinAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateUser);
            }
            if ((this.onEndAuthenticateUserDelegate == null)) {
                this.onEndAuthenticateUserDelegate = new System.ServiceModel.ClientBase<ITpWinAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateUser);
            }
            if ((this.onAuthenticateUserCompletedDelegate == null)) {
                this.onAuthenticateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUserDelegate, new object[] {
                        culture,
                        customerToken}, this.onEndAuthenticateUserDelegate, this.onAuthenticateUserCompletedDelegate, userState);
        }

        #endregion //AuthenticateUserAsync
    }
}
