namespace TellaLin.Core.Wcf.Client.CustomFieldService {
    using System.Diagnostics;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LoadCustomFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public LoadCustomFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto>)(this.results[0]));
            }
        }
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>)(this.results[1]));
            }
        }
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[2]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReportCustomFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public ReportCustomFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContent {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto>)(this.results[0]));
            }
        }
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto> customFields {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldDto>)(this.results[1]));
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
