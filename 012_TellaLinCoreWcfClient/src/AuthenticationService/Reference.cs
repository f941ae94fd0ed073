namespace TellaLin.Core.Wcf.Client.AuthenticationService {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ValidateAuthenticationWithProductLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ValidateAuthenticationWithProductLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        public TellaLin.Enums.Core.ProductLine licensedProductLine {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Enums.Core.ProductLine)(this.results[1]));
            }
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetPrincipalAndIdentityProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public GetPrincipalAndIdentityProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto principalDto {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto)(this.results[0]));
            }
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto identityDto {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto)(this.results[1]));
            }
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[2]));
            }
        }
    }
}
