using System;

namespace TellaLin.Core.Wcf.Client.ProjectService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CreateProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CreateProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.ProjectService.Dto.ProjectDto)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchAuthorizedProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchAuthorizedProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchReportingProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchReportingProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SearchProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SearchProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.ProjectService.Dto.ProjectDto)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.ProjectService.Dto.ProjectDto)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadProjectUserRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadProjectUserRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LoadProjectUserRelationsByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public LoadProjectUserRelationsByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeleteProjectCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteProjectCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class SetProjectLifeCycleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SetProjectLifeCycleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public class GetTotalProjectTimesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetTotalProjectTimesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetProjectUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProjectUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ImportProjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportProjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ImportProjectTasksCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportProjectTasksCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ImportProjectUserRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ImportProjectUserRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveProjectUserRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveProjectUserRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(this.results[1]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ExportProjectUserRelationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ExportProjectUserRelationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault {
            get {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpFault)(this.results[0]));
            }
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto>)(this.results[1]));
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
