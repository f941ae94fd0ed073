namespace TpProjectService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string projectDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string projectCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public System.Nullable<System.Guid> copyFromProject;
        
        public CreateProjectRequest() {
        }
        
        public CreateProjectRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string projectId, string projectDescription, string projectCode, System.Nullable<System.Guid> copyFromProject) {
            this.authentication = authentication;
            this.projectId = projectId;
            this.projectDescription = projectDescription;
            this.projectCode = projectCode;
            this.copyFromProject = copyFromProject;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto CreateProjectResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CreateProjectResponse() {
        }
        
        public CreateProjectResponse(TellaLin.Core.Services.ProjectService.Dto.ProjectDto CreateProjectResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.CreateProjectResult = CreateProjectResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAuthorizedProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchAuthorizedProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria;
        
        public SearchAuthorizedProjectsRequest() {
        }
        
        public SearchAuthorizedProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            this.authentication = authentication;
            this.searchCriteria = searchCriteria;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchAuthorizedProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchAuthorizedProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchAuthorizedProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchAuthorizedProjectsResponse() {
        }
        
        public SearchAuthorizedProjectsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchAuthorizedProjectsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchAuthorizedProjectsResult = SearchAuthorizedProjectsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchReportingProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchReportingProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria;
        
        public SearchReportingProjectsRequest() {
        }
        
        public SearchReportingProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchCriteria) {
            this.authentication = authentication;
            this.searchCriteria = searchCriteria;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchReportingProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchReportingProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchReportingProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchReportingProjectsResponse() {
        }
        
        public SearchReportingProjectsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchReportingProjectsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchReportingProjectsResult = SearchReportingProjectsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch;
        
        public SearchProjectsRequest() {
        }
        
        public SearchProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            this.authentication = authentication;
            this.projectSearch = projectSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchProjectsResponse() {
        }
        
        public SearchProjectsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SearchProjectsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchProjectsResult = SearchProjectsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto project;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations;
        
        public SaveProjectRequest() {
        }
        
        public SaveProjectRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectDto project, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations) {
            this.authentication = authentication;
            this.project = project;
            this.userRelations = userRelations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto SaveProjectResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveProjectResponse() {
        }
        
        public SaveProjectResponse(TellaLin.Core.Services.ProjectService.Dto.ProjectDto SaveProjectResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveProjectResult = SaveProjectResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle;
        
        public LoadProjectRequest() {
        }
        
        public LoadProjectRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId, TellaLin.Enums.Projects.TaskLifeCycle taskLifeCycle) {
            this.authentication = authentication;
            this.projectId = projectId;
            this.taskLifeCycle = taskLifeCycle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectDto LoadProjectResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadProjectResponse() {
        }
        
        public LoadProjectResponse(TellaLin.Core.Services.ProjectService.Dto.ProjectDto LoadProjectResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadProjectResult = LoadProjectResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProjectUserRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectUserRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid projectId;
        
        public LoadProjectUserRelationsRequest() {
        }
        
        public LoadProjectUserRelationsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            this.authentication = authentication;
            this.projectId = projectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProjectUserRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectUserRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadProjectUserRelationsResponse() {
        }
        
        public LoadProjectUserRelationsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelationsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadProjectUserRelationsResult = LoadProjectUserRelationsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProjectUserRelationsByUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectUserRelationsByUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid userId;
        
        public LoadProjectUserRelationsByUserRequest() {
        }
        
        public LoadProjectUserRelationsByUserRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid userId) {
            this.authentication = authentication;
            this.userId = userId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadProjectUserRelationsByUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadProjectUserRelationsByUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelationsByUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadProjectUserRelationsByUserResponse() {
        }
        
        public LoadProjectUserRelationsByUserResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> LoadProjectUserRelationsByUserResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadProjectUserRelationsByUserResult = LoadProjectUserRelationsByUserResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteProjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid projectId;
        
        public DeleteProjectRequest() {
        }
        
        public DeleteProjectRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid projectId) {
            this.authentication = authentication;
            this.projectId = projectId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteProjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteProjectResponse() {
        }
        
        public DeleteProjectResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectLifeCycle", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetProjectLifeCycleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> projectIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle;
        
        public SetProjectLifeCycleRequest() {
        }
        
        public SetProjectLifeCycleRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, TellaLin.Enums.Projects.ProjectLifeCycle projectLifeCycle) {
            this.authentication = authentication;
            this.projectIds = projectIds;
            this.projectLifeCycle = projectLifeCycle;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectLifeCycleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetProjectLifeCycleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SetProjectLifeCycleResponse() {
        }
        
        public SetProjectLifeCycleResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalProjectTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTotalProjectTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> projectIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public GetTotalProjectTimesRequest() {
        }
        
        public GetTotalProjectTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.projectIds = projectIds;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTotalProjectTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTotalProjectTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> GetTotalProjectTimesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetTotalProjectTimesResponse() {
        }
        
        public GetTotalProjectTimesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTimeDto> GetTotalProjectTimesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetTotalProjectTimesResult = GetTotalProjectTimesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> projectIds;
        
        public GetProjectUsersRequest() {
        }
        
        public GetProjectUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> projectIds) {
            this.authentication = authentication;
            this.projectIds = projectIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> GetProjectUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetProjectUsersResponse() {
        }
        
        public GetProjectUsersResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto> GetProjectUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetProjectUsersResult = GetProjectUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects;
        
        public ImportProjectsRequest() {
        }
        
        public ImportProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> projects) {
            this.authentication = authentication;
            this.projects = projects;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ImportProjectsResponse() {
        }
        
        public ImportProjectsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ImportProjectsResult = ImportProjectsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjectTasks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectTasksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks;
        
        public ImportProjectTasksRequest() {
        }
        
        public ImportProjectTasksRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectTaskDto> projectTasks) {
            this.authentication = authentication;
            this.projectTasks = projectTasks;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjectTasksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectTasksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectTasksResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ImportProjectTasksResponse() {
        }
        
        public ImportProjectTasksResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectTasksResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ImportProjectTasksResult = ImportProjectTasksResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjectUserRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectUserRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations;
        
        public ImportProjectUserRelationsRequest() {
        }
        
        public ImportProjectUserRelationsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> userRelations) {
            this.authentication = authentication;
            this.userRelations = userRelations;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportProjectUserRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportProjectUserRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectUserRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ImportProjectUserRelationsResponse() {
        }
        
        public ImportProjectUserRelationsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> ImportProjectUserRelationsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ImportProjectUserRelationsResult = ImportProjectUserRelationsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectUserRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectUserRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool isMergeNeeded;
        
        public SaveProjectUserRelationsRequest() {
        }
        
        public SaveProjectUserRelationsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto> userRelations, bool isMergeNeeded) {
            this.authentication = authentication;
            this.userRelations = userRelations;
            this.isMergeNeeded = isMergeNeeded;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectUserRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectUserRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SaveProjectUserRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveProjectUserRelationsResponse() {
        }
        
        public SaveProjectUserRelationsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectDto> SaveProjectUserRelationsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveProjectUserRelationsResult = SaveProjectUserRelationsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportProjectUserRelations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExportProjectUserRelationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch;
        
        public ExportProjectUserRelationsRequest() {
        }
        
        public ExportProjectUserRelationsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto projectSearch) {
            this.authentication = authentication;
            this.projectSearch = projectSearch;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportProjectUserRelationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExportProjectUserRelationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> ExportProjectUserRelationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ExportProjectUserRelationsResponse() {
        }
        
        public ExportProjectUserRelationsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto> ExportProjectUserRelationsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ExportProjectUserRelationsResult = ExportProjectUserRelationsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
