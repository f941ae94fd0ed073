namespace TellaLin.Core.Wcf.Client.CustomerService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ImportCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MarkCustomersAsDeletedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public MarkCustomersAsDeletedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class DeleteCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class SearchCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchActiveCustomersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchActiveCustomersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[1]));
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
