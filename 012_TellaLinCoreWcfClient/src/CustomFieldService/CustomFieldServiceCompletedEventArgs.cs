namespace TellaLin.Core.Wcf.Client.CustomFieldService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveCustomFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCustomFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class LoadCustomFieldDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadCustomFieldDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveCustomFieldDefinitionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCustomFieldDefinitionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
