namespace TellaLin.Core.Wcf.Client.UserProfileService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateNewUserProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateNewUserProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<string> permissions {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<string>)(this.results[1]));
            }
        }
        
        public TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto)(this.results[2]));
            }
        }
    }
}
