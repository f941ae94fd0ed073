namespace TpUserGroupService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class UserGroupServiceClient : System.ServiceModel.ClientBase<TpUserGroupService.IUserGroupService>, TpUserGroupService.IUserGroupService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public UserGroupServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(UserGroupServiceClient.GetBindingForEndpoint(endpointConfiguration), UserGroupServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserGroupServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UserGroupServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserGroupServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(UserGroupServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserGroupServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpUserGroupService.SanityResponse Sanity(TpUserGroupService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SanityResponse> SanityAsync(TpUserGroupService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public TpUserGroupService.CreateUserGroupResponse CreateUserGroup(TpUserGroupService.CreateUserGroupRequest request) {
            return base.Channel.CreateUserGroup(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.CreateUserGroupResponse> CreateUserGroupAsync(TpUserGroupService.CreateUserGroupRequest request) {
            return base.Channel.CreateUserGroupAsync(request);
        }
        
        public TpUserGroupService.LoadUserGroupResponse LoadUserGroup(TpUserGroupService.LoadUserGroupRequest request) {
            return base.Channel.LoadUserGroup(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.LoadUserGroupResponse> LoadUserGroupAsync(TpUserGroupService.LoadUserGroupRequest request) {
            return base.Channel.LoadUserGroupAsync(request);
        }
        
        public TpUserGroupService.SaveUserGroupResponse SaveUserGroup(TpUserGroupService.SaveUserGroupRequest request) {
            return base.Channel.SaveUserGroup(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SaveUserGroupResponse> SaveUserGroupAsync(TpUserGroupService.SaveUserGroupRequest request) {
            return base.Channel.SaveUserGroupAsync(request);
        }
        
        public TpUserGroupService.SearchUserGroupsResponse SearchUserGroups(TpUserGroupService.SearchUserGroupsRequest request) {
            return base.Channel.SearchUserGroups(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SearchUserGroupsResponse> SearchUserGroupsAsync(TpUserGroupService.SearchUserGroupsRequest request) {
            return base.Channel.SearchUserGroupsAsync(request);
        }
        
        public TpUserGroupService.SearchCoveredUserGroupsResponse SearchCoveredUserGroups(TpUserGroupService.SearchCoveredUserGroupsRequest request) {
            return base.Channel.SearchCoveredUserGroups(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SearchCoveredUserGroupsResponse> SearchCoveredUserGroupsAsync(TpUserGroupService.SearchCoveredUserGroupsRequest request) {
            return base.Channel.SearchCoveredUserGroupsAsync(request);
        }
        
        public TpUserGroupService.DeleteUserGroupsResponse DeleteUserGroups(TpUserGroupService.DeleteUserGroupsRequest request) {
            return base.Channel.DeleteUserGroups(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.DeleteUserGroupsResponse> DeleteUserGroupsAsync(TpUserGroupService.DeleteUserGroupsRequest request) {
            return base.Channel.DeleteUserGroupsAsync(request);
        }
        
        public TpUserGroupService.SearchAssignableUsersResponse SearchAssignableUsers(TpUserGroupService.SearchAssignableUsersRequest request) {
            return base.Channel.SearchAssignableUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SearchAssignableUsersResponse> SearchAssignableUsersAsync(TpUserGroupService.SearchAssignableUsersRequest request) {
            return base.Channel.SearchAssignableUsersAsync(request);
        }
        
        public TpUserGroupService.SearchUserGroupAssignmentsResponse SearchUserGroupAssignments(TpUserGroupService.SearchUserGroupAssignmentsRequest request) {
            return base.Channel.SearchUserGroupAssignments(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SearchUserGroupAssignmentsResponse> SearchUserGroupAssignmentsAsync(TpUserGroupService.SearchUserGroupAssignmentsRequest request) {
            return base.Channel.SearchUserGroupAssignmentsAsync(request);
        }
        
        public TpUserGroupService.SaveUserGroupAssignmentsResponse SaveUserGroupAssignments(TpUserGroupService.SaveUserGroupAssignmentsRequest request) {
            return base.Channel.SaveUserGroupAssignments(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SaveUserGroupAssignmentsResponse> SaveUserGroupAssignmentsAsync(TpUserGroupService.SaveUserGroupAssignmentsRequest request) {
            return base.Channel.SaveUserGroupAssignmentsAsync(request);
        }
        
        public TpUserGroupService.ImportUserGroupAssignmentsResponse ImportUserGroupAssignments(TpUserGroupService.ImportUserGroupAssignmentsRequest request) {
            return base.Channel.ImportUserGroupAssignments(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.ImportUserGroupAssignmentsResponse> ImportUserGroupAssignmentsAsync(TpUserGroupService.ImportUserGroupAssignmentsRequest request) {
            return base.Channel.ImportUserGroupAssignmentsAsync(request);
        }
        
        public TpUserGroupService.SearchLeadingUsersResponse SearchLeadingUsers(TpUserGroupService.SearchLeadingUsersRequest request) {
            return base.Channel.SearchLeadingUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpUserGroupService.SearchLeadingUsersResponse> SearchLeadingUsersAsync(TpUserGroupService.SearchLeadingUsersRequest request) {
            return base.Channel.SearchLeadingUsersAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserGroupService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserGroupService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserGroupService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserGroupService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserGroupService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpUserGroups.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserGroupService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpUserGroups.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserGroupService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpUserGroups.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserGroupService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpUserGroups.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IUserGroupService,
            
            WSHttpBinding_IUserGroupService1,
            
            BasicHttpBinding_IUserGroupService,
            
            BasicHttpBinding_IUserGroupService1,
        }
    }
}
