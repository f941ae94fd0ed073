namespace TellaLin.Core.Wcf.Client.TimeEntryLoggingService {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StartWorkTimeLoggingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public StartWorkTimeLoggingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }

        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>)(this.results[1]));
            }
        }

        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto)(this.results[2]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EndLoggingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        public EndLoggingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }

        public System.Nullable<System.TimeSpan> committedWorkTime {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<System.TimeSpan>)(this.results[1]));
            }
        }

        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto>)(this.results[2]));
            }
        }

        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto)(this.results[3]));
            }
        }
    }
}
