namespace TellaLin.Core.Wcf.Client.ProjectService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ProjectServiceClient : System.ServiceModel.ClientBase<IProjectService>, IProjectService {
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginCreateProjectDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndCreateProjectDelegate;
        
        private System.Threading.SendOrPostCallback onCreateProjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSearchAuthorizedProjectsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSearchAuthorizedProjectsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchAuthorizedProjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSearchReportingProjectsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSearchReportingProjectsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchReportingProjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSearchProjectsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSearchProjectsDelegate;
        
        private System.Threading.SendOrPostCallback onSearchProjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSaveProjectDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSaveProjectDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginLoadProjectDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndLoadProjectDelegate;
        
        private System.Threading.SendOrPostCallback onLoadProjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginLoadProjectUserRelationsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndLoadProjectUserRelationsDelegate;
        
        private System.Threading.SendOrPostCallback onLoadProjectUserRelationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginLoadProjectUserRelationsByUserDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndLoadProjectUserRelationsByUserDelegate;
        
        private System.Threading.SendOrPostCallback onLoadProjectUserRelationsByUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginDeleteProjectDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndDeleteProjectDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteProjectCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSetProjectLifeCycleDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSetProjectLifeCycleDelegate;
        
        private System.Threading.SendOrPostCallback onSetProjectLifeCycleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginGetTotalProjectTimesDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndGetTotalProjectTimesDelegate;
        
        private System.Threading.SendOrPostCallback onGetTotalProjectTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginGetProjectUsersDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndGetProjectUsersDelegate;
        
        private System.Threading.SendOrPostCallback onGetProjectUsersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginImportProjectsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndImportProjectsDelegate;
        
        private System.Threading.SendOrPostCallback onImportProjectsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginImportProjectTasksDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndImportProjectTasksDelegate;
        
        private System.Threading.SendOrPostCallback onImportProjectTasksCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginImportProjectUserRelationsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndImportProjectUserRelationsDelegate;
        
        private System.Threading.SendOrPostCallback onImportProjectUserRelationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSaveProjectUserRelationsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSaveProjectUserRelationsDelegate;
        
        private System.Threading.SendOrPostCallback onSaveProjectUserRelationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginExportProjectUserRelationsDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndExportProjectUserRelationsDelegate;
        
        private System.Threading.SendOrPostCallback onExportProjectUserRelationsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public ProjectServiceClient() {
        }
        
        public ProjectServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ProjectServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ProjectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<CreateProjectCompletedEventArgs> CreateProjectCompleted;
        
        public event System.EventHandler<SearchAuthorizedProjectsCompletedEventArgs> SearchAuthorizedProjectsCompleted;
        
        public event System.EventHandler<SearchReportingProjectsCompletedEventArgs> SearchReportingProjectsCompleted;
        
        public event System.EventHandler<SearchProjectsCompletedEventArgs> SearchProjectsCompleted;
        
        public event System.EventHandler<SaveProjectCompletedEventArgs> SaveProjectCompleted;
        
        public event System.EventHandler<LoadProjectCompletedEventArgs> LoadProjectCompleted;
        
        public event System.EventHandler<LoadProjectUserRelationsCompletedEventArgs> LoadProjectUserRelationsCompleted;
        
        public event System.EventHandler<LoadProjectUserRelationsByUserCompletedEventArgs> LoadProjectUserRelationsByUserCompleted;
        
        public event System.EventHandler<DeleteProjectCompletedEventArgs> DeleteProjectCompleted;
        
        public event System.EventHandler<SetProjectLifeCycleCompletedEventArgs> SetProjectLifeCycleCompleted;
        
        public event System.EventHandler<GetTotalProjectTimesCompletedEventArgs> GetTotalProjectTimesCompleted;
        
        public event System.EventHandler<GetProjectUsersCompletedEventArgs> GetProjectUsersCompleted;
        
        public event System.EventHandler<ImportProjectsCompletedEventArgs> ImportProjectsCompleted;
        
        public event System.EventHandler<ImportProjectTasksCompletedEventArgs> ImportProjectTasksCompleted;
        
        public event System.EventHandler<ImportProjectUserRelationsCompletedEventArgs> ImportProjectUserRelationsCompleted;
        
        public event System.EventHandler<SaveProjectUserRelationsCompletedEventArgs> SaveProjectUserRelationsCompleted;
        
        public event System.EventHandler<ExportProjectUserRelationsCompletedEventArgs> ExportProjectUserRelationsCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto CreateProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, string projectCode, System.Nullable<System.Guid> copyFromProject) {
            return base.Channel.CreateProject(out fault, authentication, projectId, projectDescription, projectCode, copyFromProject);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, string projectCode, System.Nullable<System.Guid> copyFromProject, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateProject(authentication, projectId, projectDescription, projectCode, copyFromProject, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndCreateProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCreateProject(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string projectId = ((string)(inValues[1]));
            string projectDescription = ((string)(inValues[2]));
            string projectCode = ((string)(inValues[3]));
            System.Nullable<System.Guid> copyFromProject = ((System.Nullable<System.Guid>)(inValues[4]));
            return this.BeginCreateProject(authentication, projectId, projectDescription, projectCode, copyFromProject, callback, asyncState);
        }
        
        private object[] OnEndCreateProject(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ProjectService.Dto.ProjectDto retVal = this.EndCreateProject(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateProjectCompleted(object state) {
            if ((this.CreateProjectCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.CreateProjectCompleted(this, new CreateProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, string projectCode, System.Nullable<System.Guid> copyFromProject) {
            this.CreateProjectAsync(authentication, projectId, projectDescription, projectCode, copyFromProject, null);
        }
        
        public void CreateProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, string projectCode, System.Nullable<System.Guid> copyFromProject, object userState) {
            if ((this.onBeginCreateProjectDelegate == null)) {
                this.onBeginCreateProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginCreateProject);
            }
            if ((this.onEndCreateProjectDelegate == null)) {
                this.onEndCreateProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndCreateProject);
            }
            if ((this.onCreateProjectCompletedDelegate == null)) {
                this.onCreateProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateProjectCompleted);
            }
            base.InvokeAsync(this.onBeginCreateProjectDelegate, new object[] {
                        authentication,
                        projectId,
                        projectDescription,
                        projectCode,
                        copyFromProject}, this.onEndCreateProjectDelegate, this.onCreateProjectCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchAuthorizedProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            return base.Channel.SearchAuthorizedProjects(out fault, authentication, searchCriteria);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchAuthorizedProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchAuthorizedProjects(authentication, searchCriteria, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchAuthorizedProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchAuthorizedProjects(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchAuthorizedProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria = ((TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto)(inValues[1]));
            return this.BeginSearchAuthorizedProjects(authentication, searchCriteria, callback, asyncState);
        }
        
        private object[] OnEndSearchAuthorizedProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSearchAuthorizedProjects(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchAuthorizedProjectsCompleted(object state) {
            if ((this.SearchAuthorizedProjectsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchAuthorizedProjectsCompleted(this, new SearchAuthorizedProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAuthorizedProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            this.SearchAuthorizedProjectsAsync(authentication, searchCriteria, null);
        }
        
        public void SearchAuthorizedProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria, object userState) {
            if ((this.onBeginSearchAuthorizedProjectsDelegate == null)) {
                this.onBeginSearchAuthorizedProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSearchAuthorizedProjects);
            }
            if ((this.onEndSearchAuthorizedProjectsDelegate == null)) {
                this.onEndSearchAuthorizedProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSearchAuthorizedProjects);
            }
            if ((this.onSearchAuthorizedProjectsCompletedDelegate == null)) {
                this.onSearchAuthorizedProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAuthorizedProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchAuthorizedProjectsDelegate, new object[] {
                        authentication,
                        searchCriteria}, this.onEndSearchAuthorizedProjectsDelegate, this.onSearchAuthorizedProjectsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchReportingProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            return base.Channel.SearchReportingProjects(out fault, authentication, searchCriteria);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchReportingProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchReportingProjects(authentication, searchCriteria, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchReportingProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchReportingProjects(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchReportingProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria = ((TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto)(inValues[1]));
            return this.BeginSearchReportingProjects(authentication, searchCriteria, callback, asyncState);
        }
        
        private object[] OnEndSearchReportingProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSearchReportingProjects(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchReportingProjectsCompleted(object state) {
            if ((this.SearchReportingProjectsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchReportingProjectsCompleted(this, new SearchReportingProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchReportingProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            this.SearchReportingProjectsAsync(authentication, searchCriteria, null);
        }
        
        public void SearchReportingProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria, object userState) {
            if ((this.onBeginSearchReportingProjectsDelegate == null)) {
                this.onBeginSearchReportingProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSearchReportingProjects);
            }
            if ((this.onEndSearchReportingProjectsDelegate == null)) {
                this.onEndSearchReportingProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSearchReportingProjects);
            }
            if ((this.onSearchReportingProjectsCompletedDelegate == null)) {
                this.onSearchReportingProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchReportingProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchReportingProjectsDelegate, new object[] {
                        authentication,
                        searchCriteria}, this.onEndSearchReportingProjectsDelegate, this.onSearchReportingProjectsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            return base.Channel.SearchProjects(out fault, authentication, projectSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchProjects(authentication, projectSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSearchProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchProjects(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch = ((TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto)(inValues[1]));
            return this.BeginSearchProjects(authentication, projectSearch, callback, asyncState);
        }
        
        private object[] OnEndSearchProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSearchProjects(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchProjectsCompleted(object state) {
            if ((this.SearchProjectsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchProjectsCompleted(this, new SearchProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            this.SearchProjectsAsync(authentication, projectSearch, null);
        }
        
        public void SearchProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, object userState) {
            if ((this.onBeginSearchProjectsDelegate == null)) {
                this.onBeginSearchProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSearchProjects);
            }
            if ((this.onEndSearchProjectsDelegate == null)) {
                this.onEndSearchProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSearchProjects);
            }
            if ((this.onSearchProjectsCompletedDelegate == null)) {
                this.onSearchProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchProjectsDelegate, new object[] {
                        authentication,
                        projectSearch}, this.onEndSearchProjectsDelegate, this.onSearchProjectsCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto SaveProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations) {
            return base.Channel.SaveProject(out fault, authentication, project, userRelations);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProject(authentication, project, userRelations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndSaveProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveProject(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ProjectService.Dto.ProjectDto project = ((TellaLin.Core.Services.ProjectService.Dto.ProjectDto)(inValues[1]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto>)(inValues[2]));
            return this.BeginSaveProject(authentication, project, userRelations, callback, asyncState);
        }
        
        private object[] OnEndSaveProject(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ProjectService.Dto.ProjectDto retVal = this.EndSaveProject(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveProjectCompleted(object state) {
            if ((this.SaveProjectCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProjectCompleted(this, new SaveProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations) {
            this.SaveProjectAsync(authentication, project, userRelations, null);
        }
        
        public void SaveProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, object userState) {
            if ((this.onBeginSaveProjectDelegate == null)) {
                this.onBeginSaveProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSaveProject);
            }
            if ((this.onEndSaveProjectDelegate == null)) {
                this.onEndSaveProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSaveProject);
            }
            if ((this.onSaveProjectCompletedDelegate == null)) {
                this.onSaveProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProjectCompleted);
            }
            base.InvokeAsync(this.onBeginSaveProjectDelegate, new object[] {
                        authentication,
                        project,
                        userRelations}, this.onEndSaveProjectDelegate, this.onSaveProjectCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto LoadProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle) {
            return base.Channel.LoadProject(out fault, authentication, projectId, taskLifeCycle);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadProject(authentication, projectId, taskLifeCycle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto EndLoadProject(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadProject(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid projectId = ((System.Guid)(inValues[1]));
            TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle = ((TellaLin.Enums.Projects.TaskLifeCycle)(inValues[2]));
            return this.BeginLoadProject(authentication, projectId, taskLifeCycle, callback, asyncState);
        }
        
        private object[] OnEndLoadProject(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            TellaLin.Core.Services.ProjectService.Dto.ProjectDto retVal = this.EndLoadProject(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadProjectCompleted(object state) {
            if ((this.LoadProjectCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadProjectCompleted(this, new LoadProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle) {
            this.LoadProjectAsync(authentication, projectId, taskLifeCycle, null);
        }
        
        public void LoadProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle, object userState) {
            if ((this.onBeginLoadProjectDelegate == null)) {
                this.onBeginLoadProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginLoadProject);
            }
            if ((this.onEndLoadProjectDelegate == null)) {
                this.onEndLoadProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndLoadProject);
            }
            if ((this.onLoadProjectCompletedDelegate == null)) {
                this.onLoadProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadProjectCompleted);
            }
            base.InvokeAsync(this.onBeginLoadProjectDelegate, new object[] {
                        authentication,
                        projectId,
                        taskLifeCycle}, this.onEndLoadProjectDelegate, this.onLoadProjectCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            return base.Channel.LoadProjectUserRelations(out fault, authentication, projectId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadProjectUserRelations(authentication, projectId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> EndLoadProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadProjectUserRelations(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadProjectUserRelations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid projectId = ((System.Guid)(inValues[1]));
            return this.BeginLoadProjectUserRelations(authentication, projectId, callback, asyncState);
        }
        
        private object[] OnEndLoadProjectUserRelations(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> retVal = this.EndLoadProjectUserRelations(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadProjectUserRelationsCompleted(object state) {
            if ((this.LoadProjectUserRelationsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadProjectUserRelationsCompleted(this, new LoadProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            this.LoadProjectUserRelationsAsync(authentication, projectId, null);
        }
        
        public void LoadProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, object userState) {
            if ((this.onBeginLoadProjectUserRelationsDelegate == null)) {
                this.onBeginLoadProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginLoadProjectUserRelations);
            }
            if ((this.onEndLoadProjectUserRelationsDelegate == null)) {
                this.onEndLoadProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndLoadProjectUserRelations);
            }
            if ((this.onLoadProjectUserRelationsCompletedDelegate == null)) {
                this.onLoadProjectUserRelationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadProjectUserRelationsCompleted);
            }
            base.InvokeAsync(this.onBeginLoadProjectUserRelationsDelegate, new object[] {
                        authentication,
                        projectId}, this.onEndLoadProjectUserRelationsDelegate, this.onLoadProjectUserRelationsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelationsByUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userId) {
            return base.Channel.LoadProjectUserRelationsByUser(out fault, authentication, userId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadProjectUserRelationsByUser(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadProjectUserRelationsByUser(authentication, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> EndLoadProjectUserRelationsByUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadProjectUserRelationsByUser(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadProjectUserRelationsByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid userId = ((System.Guid)(inValues[1]));
            return this.BeginLoadProjectUserRelationsByUser(authentication, userId, callback, asyncState);
        }
        
        private object[] OnEndLoadProjectUserRelationsByUser(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> retVal = this.EndLoadProjectUserRelationsByUser(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadProjectUserRelationsByUserCompleted(object state) {
            if ((this.LoadProjectUserRelationsByUserCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.LoadProjectUserRelationsByUserCompleted(this, new LoadProjectUserRelationsByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadProjectUserRelationsByUserAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userId) {
            this.LoadProjectUserRelationsByUserAsync(authentication, userId, null);
        }
        
        public void LoadProjectUserRelationsByUserAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userId, object userState) {
            if ((this.onBeginLoadProjectUserRelationsByUserDelegate == null)) {
                this.onBeginLoadProjectUserRelationsByUserDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginLoadProjectUserRelationsByUser);
            }
            if ((this.onEndLoadProjectUserRelationsByUserDelegate == null)) {
                this.onEndLoadProjectUserRelationsByUserDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndLoadProjectUserRelationsByUser);
            }
            if ((this.onLoadProjectUserRelationsByUserCompletedDelegate == null)) {
                this.onLoadProjectUserRelationsByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadProjectUserRelationsByUserCompleted);
            }
            base.InvokeAsync(this.onBeginLoadProjectUserRelationsByUserDelegate, new object[] {
                        authentication,
                        userId}, this.onEndLoadProjectUserRelationsByUserDelegate, this.onLoadProjectUserRelationsByUserCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            return base.Channel.DeleteProject(authentication, projectId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteProject(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProject(authentication, projectId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteProject(System.IAsyncResult result) {
            return base.Channel.EndDeleteProject(result);
        }
        
        private System.IAsyncResult OnBeginDeleteProject(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid projectId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteProject(authentication, projectId, callback, asyncState);
        }
        
        private object[] OnEndDeleteProject(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteProject(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteProjectCompleted(object state) {
            if ((this.DeleteProjectCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProjectCompleted(this, new DeleteProjectCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            this.DeleteProjectAsync(authentication, projectId, null);
        }
        
        public void DeleteProjectAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, object userState) {
            if ((this.onBeginDeleteProjectDelegate == null)) {
                this.onBeginDeleteProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginDeleteProject);
            }
            if ((this.onEndDeleteProjectDelegate == null)) {
                this.onEndDeleteProjectDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndDeleteProject);
            }
            if ((this.onDeleteProjectCompletedDelegate == null)) {
                this.onDeleteProjectCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProjectCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProjectDelegate, new object[] {
                        authentication,
                        projectId}, this.onEndDeleteProjectDelegate, this.onDeleteProjectCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SetProjectLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle) {
            return base.Channel.SetProjectLifeCycle(authentication, projectIds, projectLifeCycle);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetProjectLifeCycle(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetProjectLifeCycle(authentication, projectIds, projectLifeCycle, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSetProjectLifeCycle(System.IAsyncResult result) {
            return base.Channel.EndSetProjectLifeCycle(result);
        }
        
        private System.IAsyncResult OnBeginSetProjectLifeCycle(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> projectIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle = ((TellaLin.Enums.Projects.ProjectLifeCycle)(inValues[2]));
            return this.BeginSetProjectLifeCycle(authentication, projectIds, projectLifeCycle, callback, asyncState);
        }
        
        private object[] OnEndSetProjectLifeCycle(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSetProjectLifeCycle(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetProjectLifeCycleCompleted(object state) {
            if ((this.SetProjectLifeCycleCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetProjectLifeCycleCompleted(this, new SetProjectLifeCycleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetProjectLifeCycleAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle) {
            this.SetProjectLifeCycleAsync(authentication, projectIds, projectLifeCycle, null);
        }
        
        public void SetProjectLifeCycleAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle, object userState) {
            if ((this.onBeginSetProjectLifeCycleDelegate == null)) {
                this.onBeginSetProjectLifeCycleDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSetProjectLifeCycle);
            }
            if ((this.onEndSetProjectLifeCycleDelegate == null)) {
                this.onEndSetProjectLifeCycleDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSetProjectLifeCycle);
            }
            if ((this.onSetProjectLifeCycleCompletedDelegate == null)) {
                this.onSetProjectLifeCycleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetProjectLifeCycleCompleted);
            }
            base.InvokeAsync(this.onBeginSetProjectLifeCycleDelegate, new object[] {
                        authentication,
                        projectIds,
                        projectLifeCycle}, this.onEndSetProjectLifeCycleDelegate, this.onSetProjectLifeCycleCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> GetTotalProjectTimes(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds) {
            return base.Channel.GetTotalProjectTimes(out fault, authentication, projectIds, userIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetTotalProjectTimes(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTotalProjectTimes(authentication, projectIds, userIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> EndGetTotalProjectTimes(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetTotalProjectTimes(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetTotalProjectTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> projectIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            System.Collections.Generic.List<System.Guid> userIds = ((System.Collections.Generic.List<System.Guid>)(inValues[2]));
            return this.BeginGetTotalProjectTimes(authentication, projectIds, userIds, callback, asyncState);
        }
        
        private object[] OnEndGetTotalProjectTimes(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> retVal = this.EndGetTotalProjectTimes(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetTotalProjectTimesCompleted(object state) {
            if ((this.GetTotalProjectTimesCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetTotalProjectTimesCompleted(this, new GetTotalProjectTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTotalProjectTimesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds) {
            this.GetTotalProjectTimesAsync(authentication, projectIds, userIds, null);
        }
        
        public void GetTotalProjectTimesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds, object userState) {
            if ((this.onBeginGetTotalProjectTimesDelegate == null)) {
                this.onBeginGetTotalProjectTimesDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginGetTotalProjectTimes);
            }
            if ((this.onEndGetTotalProjectTimesDelegate == null)) {
                this.onEndGetTotalProjectTimesDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndGetTotalProjectTimes);
            }
            if ((this.onGetTotalProjectTimesCompletedDelegate == null)) {
                this.onGetTotalProjectTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTotalProjectTimesCompleted);
            }
            base.InvokeAsync(this.onBeginGetTotalProjectTimesDelegate, new object[] {
                        authentication,
                        projectIds,
                        userIds}, this.onEndGetTotalProjectTimesDelegate, this.onGetTotalProjectTimesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> GetProjectUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds) {
            return base.Channel.GetProjectUsers(out fault, authentication, projectIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProjectUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProjectUsers(authentication, projectIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> EndGetProjectUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetProjectUsers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetProjectUsers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> projectIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginGetProjectUsers(authentication, projectIds, callback, asyncState);
        }
        
        private object[] OnEndGetProjectUsers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> retVal = this.EndGetProjectUsers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetProjectUsersCompleted(object state) {
            if ((this.GetProjectUsersCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProjectUsersCompleted(this, new GetProjectUsersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProjectUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds) {
            this.GetProjectUsersAsync(authentication, projectIds, null);
        }
        
        public void GetProjectUsersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, object userState) {
            if ((this.onBeginGetProjectUsersDelegate == null)) {
                this.onBeginGetProjectUsersDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginGetProjectUsers);
            }
            if ((this.onEndGetProjectUsersDelegate == null)) {
                this.onEndGetProjectUsersDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndGetProjectUsers);
            }
            if ((this.onGetProjectUsersCompletedDelegate == null)) {
                this.onGetProjectUsersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProjectUsersCompleted);
            }
            base.InvokeAsync(this.onBeginGetProjectUsersDelegate, new object[] {
                        authentication,
                        projectIds}, this.onEndGetProjectUsersDelegate, this.onGetProjectUsersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects) {
            return base.Channel.ImportProjects(out fault, authentication, projects);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportProjects(authentication, projects, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndImportProjects(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportProjects(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportProjects(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto>)(inValues[1]));
            return this.BeginImportProjects(authentication, projects, callback, asyncState);
        }
        
        private object[] OnEndImportProjects(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndImportProjects(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportProjectsCompleted(object state) {
            if ((this.ImportProjectsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportProjectsCompleted(this, new ImportProjectsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects) {
            this.ImportProjectsAsync(authentication, projects, null);
        }
        
        public void ImportProjectsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects, object userState) {
            if ((this.onBeginImportProjectsDelegate == null)) {
                this.onBeginImportProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginImportProjects);
            }
            if ((this.onEndImportProjectsDelegate == null)) {
                this.onEndImportProjectsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndImportProjects);
            }
            if ((this.onImportProjectsCompletedDelegate == null)) {
                this.onImportProjectsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportProjectsCompleted);
            }
            base.InvokeAsync(this.onBeginImportProjectsDelegate, new object[] {
                        authentication,
                        projects}, this.onEndImportProjectsDelegate, this.onImportProjectsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks) {
            return base.Channel.ImportProjectTasks(out fault, authentication, projectTasks);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportProjectTasks(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportProjectTasks(authentication, projectTasks, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndImportProjectTasks(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportProjectTasks(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportProjectTasks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto>)(inValues[1]));
            return this.BeginImportProjectTasks(authentication, projectTasks, callback, asyncState);
        }
        
        private object[] OnEndImportProjectTasks(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndImportProjectTasks(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportProjectTasksCompleted(object state) {
            if ((this.ImportProjectTasksCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportProjectTasksCompleted(this, new ImportProjectTasksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportProjectTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks) {
            this.ImportProjectTasksAsync(authentication, projectTasks, null);
        }
        
        public void ImportProjectTasksAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks, object userState) {
            if ((this.onBeginImportProjectTasksDelegate == null)) {
                this.onBeginImportProjectTasksDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginImportProjectTasks);
            }
            if ((this.onEndImportProjectTasksDelegate == null)) {
                this.onEndImportProjectTasksDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndImportProjectTasks);
            }
            if ((this.onImportProjectTasksCompletedDelegate == null)) {
                this.onImportProjectTasksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportProjectTasksCompleted);
            }
            base.InvokeAsync(this.onBeginImportProjectTasksDelegate, new object[] {
                        authentication,
                        projectTasks}, this.onEndImportProjectTasksDelegate, this.onImportProjectTasksCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations) {
            return base.Channel.ImportProjectUserRelations(out fault, authentication, userRelations);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportProjectUserRelations(authentication, userRelations, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndImportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportProjectUserRelations(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportProjectUserRelations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto>)(inValues[1]));
            return this.BeginImportProjectUserRelations(authentication, userRelations, callback, asyncState);
        }
        
        private object[] OnEndImportProjectUserRelations(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndImportProjectUserRelations(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportProjectUserRelationsCompleted(object state) {
            if ((this.ImportProjectUserRelationsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportProjectUserRelationsCompleted(this, new ImportProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations) {
            this.ImportProjectUserRelationsAsync(authentication, userRelations, null);
        }
        
        public void ImportProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations, object userState) {
            if ((this.onBeginImportProjectUserRelationsDelegate == null)) {
                this.onBeginImportProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginImportProjectUserRelations);
            }
            if ((this.onEndImportProjectUserRelationsDelegate == null)) {
                this.onEndImportProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndImportProjectUserRelations);
            }
            if ((this.onImportProjectUserRelationsCompletedDelegate == null)) {
                this.onImportProjectUserRelationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportProjectUserRelationsCompleted);
            }
            base.InvokeAsync(this.onBeginImportProjectUserRelationsDelegate, new object[] {
                        authentication,
                        userRelations}, this.onEndImportProjectUserRelationsDelegate, this.onImportProjectUserRelationsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SaveProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded) {
            return base.Channel.SaveProjectUserRelations(out fault, authentication, userRelations, isMergeNeeded);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProjectUserRelations(authentication, userRelations, isMergeNeeded, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> EndSaveProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveProjectUserRelations(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveProjectUserRelations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations = ((System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto>)(inValues[1]));
            bool isMergeNeeded = ((bool)(inValues[2]));
            return this.BeginSaveProjectUserRelations(authentication, userRelations, isMergeNeeded, callback, asyncState);
        }
        
        private object[] OnEndSaveProjectUserRelations(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> retVal = this.EndSaveProjectUserRelations(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveProjectUserRelationsCompleted(object state) {
            if ((this.SaveProjectUserRelationsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProjectUserRelationsCompleted(this, new SaveProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded) {
            this.SaveProjectUserRelationsAsync(authentication, userRelations, isMergeNeeded, null);
        }
        
        public void SaveProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded, object userState) {
            if ((this.onBeginSaveProjectUserRelationsDelegate == null)) {
                this.onBeginSaveProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSaveProjectUserRelations);
            }
            if ((this.onEndSaveProjectUserRelationsDelegate == null)) {
                this.onEndSaveProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSaveProjectUserRelations);
            }
            if ((this.onSaveProjectUserRelationsCompletedDelegate == null)) {
                this.onSaveProjectUserRelationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProjectUserRelationsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveProjectUserRelationsDelegate, new object[] {
                        authentication,
                        userRelations,
                        isMergeNeeded}, this.onEndSaveProjectUserRelationsDelegate, this.onSaveProjectUserRelationsCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> ExportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            return base.Channel.ExportProjectUserRelations(out fault, authentication, projectSearch);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportProjectUserRelations(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportProjectUserRelations(authentication, projectSearch, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> EndExportProjectUserRelations(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndExportProjectUserRelations(out fault, result);
        }
        
        private System.IAsyncResult OnBeginExportProjectUserRelations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch = ((TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto)(inValues[1]));
            return this.BeginExportProjectUserRelations(authentication, projectSearch, callback, asyncState);
        }
        
        private object[] OnEndExportProjectUserRelations(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> retVal = this.EndExportProjectUserRelations(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnExportProjectUserRelationsCompleted(object state) {
            if ((this.ExportProjectUserRelationsCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportProjectUserRelationsCompleted(this, new ExportProjectUserRelationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            this.ExportProjectUserRelationsAsync(authentication, projectSearch, null);
        }
        
        public void ExportProjectUserRelationsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch, object userState) {
            if ((this.onBeginExportProjectUserRelationsDelegate == null)) {
                this.onBeginExportProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginExportProjectUserRelations);
            }
            if ((this.onEndExportProjectUserRelationsDelegate == null)) {
                this.onEndExportProjectUserRelationsDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndExportProjectUserRelations);
            }
            if ((this.onExportProjectUserRelationsCompletedDelegate == null)) {
                this.onExportProjectUserRelationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportProjectUserRelationsCompleted);
            }
            base.InvokeAsync(this.onBeginExportProjectUserRelationsDelegate, new object[] {
                        authentication,
                        projectSearch}, this.onEndExportProjectUserRelationsDelegate, this.onExportProjectUserRelationsCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IProjectService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<IProjectService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<IProjectService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
