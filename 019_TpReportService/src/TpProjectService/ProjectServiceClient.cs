namespace TpProjectService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class ProjectServiceClient : System.ServiceModel.ClientBase<TpProjectService.IProjectService>, TpProjectService.IProjectService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public ProjectServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ProjectServiceClient.GetBindingForEndpoint(endpointConfiguration), ProjectServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ProjectServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ProjectServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ProjectServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ProjectServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ProjectServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpProjectService.CreateProjectResponse CreateProject(TpProjectService.CreateProjectRequest request) {
            return base.Channel.CreateProject(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.CreateProjectResponse> CreateProjectAsync(TpProjectService.CreateProjectRequest request) {
            return base.Channel.CreateProjectAsync(request);
        }
        
        public TpProjectService.SearchAuthorizedProjectsResponse SearchAuthorizedProjects(TpProjectService.SearchAuthorizedProjectsRequest request) {
            return base.Channel.SearchAuthorizedProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SearchAuthorizedProjectsResponse> SearchAuthorizedProjectsAsync(TpProjectService.SearchAuthorizedProjectsRequest request) {
            return base.Channel.SearchAuthorizedProjectsAsync(request);
        }
        
        public TpProjectService.SearchReportingProjectsResponse SearchReportingProjects(TpProjectService.SearchReportingProjectsRequest request) {
            return base.Channel.SearchReportingProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SearchReportingProjectsResponse> SearchReportingProjectsAsync(TpProjectService.SearchReportingProjectsRequest request) {
            return base.Channel.SearchReportingProjectsAsync(request);
        }
        
        public TpProjectService.SearchProjectsResponse SearchProjects(TpProjectService.SearchProjectsRequest request) {
            return base.Channel.SearchProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SearchProjectsResponse> SearchProjectsAsync(TpProjectService.SearchProjectsRequest request) {
            return base.Channel.SearchProjectsAsync(request);
        }
        
        public TpProjectService.SaveProjectResponse SaveProject(TpProjectService.SaveProjectRequest request) {
            return base.Channel.SaveProject(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SaveProjectResponse> SaveProjectAsync(TpProjectService.SaveProjectRequest request) {
            return base.Channel.SaveProjectAsync(request);
        }
        
        public TpProjectService.LoadProjectResponse LoadProject(TpProjectService.LoadProjectRequest request) {
            return base.Channel.LoadProject(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.LoadProjectResponse> LoadProjectAsync(TpProjectService.LoadProjectRequest request) {
            return base.Channel.LoadProjectAsync(request);
        }
        
        public TpProjectService.LoadProjectUserRelationsResponse LoadProjectUserRelations(TpProjectService.LoadProjectUserRelationsRequest request) {
            return base.Channel.LoadProjectUserRelations(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.LoadProjectUserRelationsResponse> LoadProjectUserRelationsAsync(TpProjectService.LoadProjectUserRelationsRequest request) {
            return base.Channel.LoadProjectUserRelationsAsync(request);
        }
        
        public TpProjectService.LoadProjectUserRelationsByUserResponse LoadProjectUserRelationsByUser(TpProjectService.LoadProjectUserRelationsByUserRequest request) {
            return base.Channel.LoadProjectUserRelationsByUser(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.LoadProjectUserRelationsByUserResponse> LoadProjectUserRelationsByUserAsync(TpProjectService.LoadProjectUserRelationsByUserRequest request) {
            return base.Channel.LoadProjectUserRelationsByUserAsync(request);
        }
        
        public TpProjectService.DeleteProjectResponse DeleteProject(TpProjectService.DeleteProjectRequest request) {
            return base.Channel.DeleteProject(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.DeleteProjectResponse> DeleteProjectAsync(TpProjectService.DeleteProjectRequest request) {
            return base.Channel.DeleteProjectAsync(request);
        }
        
        public TpProjectService.SetProjectLifeCycleResponse SetProjectLifeCycle(TpProjectService.SetProjectLifeCycleRequest request) {
            return base.Channel.SetProjectLifeCycle(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SetProjectLifeCycleResponse> SetProjectLifeCycleAsync(TpProjectService.SetProjectLifeCycleRequest request) {
            return base.Channel.SetProjectLifeCycleAsync(request);
        }
        
        public TpProjectService.GetTotalProjectTimesResponse GetTotalProjectTimes(TpProjectService.GetTotalProjectTimesRequest request) {
            return base.Channel.GetTotalProjectTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.GetTotalProjectTimesResponse> GetTotalProjectTimesAsync(TpProjectService.GetTotalProjectTimesRequest request) {
            return base.Channel.GetTotalProjectTimesAsync(request);
        }
        
        public TpProjectService.GetProjectUsersResponse GetProjectUsers(TpProjectService.GetProjectUsersRequest request) {
            return base.Channel.GetProjectUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.GetProjectUsersResponse> GetProjectUsersAsync(TpProjectService.GetProjectUsersRequest request) {
            return base.Channel.GetProjectUsersAsync(request);
        }
        
        public TpProjectService.ImportProjectsResponse ImportProjects(TpProjectService.ImportProjectsRequest request) {
            return base.Channel.ImportProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.ImportProjectsResponse> ImportProjectsAsync(TpProjectService.ImportProjectsRequest request) {
            return base.Channel.ImportProjectsAsync(request);
        }
        
        public TpProjectService.ImportProjectTasksResponse ImportProjectTasks(TpProjectService.ImportProjectTasksRequest request) {
            return base.Channel.ImportProjectTasks(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.ImportProjectTasksResponse> ImportProjectTasksAsync(TpProjectService.ImportProjectTasksRequest request) {
            return base.Channel.ImportProjectTasksAsync(request);
        }
        
        public TpProjectService.ImportProjectUserRelationsResponse ImportProjectUserRelations(TpProjectService.ImportProjectUserRelationsRequest request) {
            return base.Channel.ImportProjectUserRelations(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.ImportProjectUserRelationsResponse> ImportProjectUserRelationsAsync(TpProjectService.ImportProjectUserRelationsRequest request) {
            return base.Channel.ImportProjectUserRelationsAsync(request);
        }
        
        public TpProjectService.SaveProjectUserRelationsResponse SaveProjectUserRelations(TpProjectService.SaveProjectUserRelationsRequest request) {
            return base.Channel.SaveProjectUserRelations(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SaveProjectUserRelationsResponse> SaveProjectUserRelationsAsync(TpProjectService.SaveProjectUserRelationsRequest request) {
            return base.Channel.SaveProjectUserRelationsAsync(request);
        }
        
        public TpProjectService.ExportProjectUserRelationsResponse ExportProjectUserRelations(TpProjectService.ExportProjectUserRelationsRequest request) {
            return base.Channel.ExportProjectUserRelations(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.ExportProjectUserRelationsResponse> ExportProjectUserRelationsAsync(TpProjectService.ExportProjectUserRelationsRequest request) {
            return base.Channel.ExportProjectUserRelationsAsync(request);
        }
        
        public TpProjectService.SanityResponse Sanity(TpProjectService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpProjectService.SanityResponse> SanityAsync(TpProjectService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProjectService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProjectService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IProjectService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IProjectService1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProjectService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpProjects.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IProjectService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpProjects.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IProjectService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpProjects.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IProjectService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpProjects.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IProjectService,
            
            WSHttpBinding_IProjectService1,
            
            BasicHttpBinding_IProjectService,
            
            BasicHttpBinding_IProjectService1,
        }
    }
}
