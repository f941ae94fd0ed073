namespace TellaLin.Core.Wcf.Client.AuthenticationService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValidateAuthenticationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ValidateAuthenticationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCoveredUserProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCoveredUserProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetLicensedUserProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetLicensedUserProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchAuthorizedUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchAuthorizedUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchCoveredUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchCoveredUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchUserLogonsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchUserLogonsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SetPasswordCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetPasswordCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ConnectWithOAuth2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ConnectWithOAuth2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAutoRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetAutoRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.AutoregistrationDto)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveAutoRegistrationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveAutoRegistrationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SanityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SanityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.DateTime Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.DateTime)(this.results[1]));
            }
        }
    }
}
