namespace TellaLin.Core.Wcf.Client.SyncService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SearchTimeEntriesForSynchronisationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        public SearchTimeEntriesForSynchronisationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.Generic.List<global::TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> timeEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<global::TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<global::TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<global::TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
        
        public System.Collections.Generic.List<global::TellaLin.Core.Services.ProjectService.Dto.TaskDto> commonTasks {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<global::TellaLin.Core.Services.ProjectService.Dto.TaskDto>)(this.results[2]));
            }
        }
        
        public System.Collections.Generic.List<global::TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<global::TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(this.results[3]));
            }
        }
        
        public global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((global::TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[4]));
            }
        }
    }
}
