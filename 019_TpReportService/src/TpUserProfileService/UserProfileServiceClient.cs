namespace TpUserProfileService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class UserProfileServiceClient : System.ServiceModel.ClientBase<TpUserProfileService.IUserProfileService>, TpUserProfileService.IUserProfileService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public UserProfileServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(UserProfileServiceClient.GetBindingForEndpoint(endpointConfiguration), UserProfileServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserProfileServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(UserProfileServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserProfileServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(UserProfileServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public UserProfileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpUserProfileService.CreateNewUserProfileResponse CreateNewUserProfile(TpUserProfileService.CreateNewUserProfileRequest request) {
            return base.Channel.CreateNewUserProfile(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.CreateNewUserProfileResponse> CreateNewUserProfileAsync(TpUserProfileService.CreateNewUserProfileRequest request) {
            return base.Channel.CreateNewUserProfileAsync(request);
        }
        
        public TpUserProfileService.LoadUserProfileSensitiveResponse LoadUserProfileSensitive(TpUserProfileService.LoadUserProfileSensitiveRequest request) {
            return base.Channel.LoadUserProfileSensitive(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileSensitiveResponse> LoadUserProfileSensitiveAsync(TpUserProfileService.LoadUserProfileSensitiveRequest request) {
            return base.Channel.LoadUserProfileSensitiveAsync(request);
        }
        
        public TpUserProfileService.LoadUserProfileDefaultsResponse LoadUserProfileDefaults(TpUserProfileService.LoadUserProfileDefaultsRequest request) {
            return base.Channel.LoadUserProfileDefaults(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileDefaultsResponse> LoadUserProfileDefaultsAsync(TpUserProfileService.LoadUserProfileDefaultsRequest request) {
            return base.Channel.LoadUserProfileDefaultsAsync(request);
        }
        
        public TpUserProfileService.LoadUserProfileRightsResponse LoadUserProfileRights(TpUserProfileService.LoadUserProfileRightsRequest request) {
            return base.Channel.LoadUserProfileRights(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.LoadUserProfileRightsResponse> LoadUserProfileRightsAsync(TpUserProfileService.LoadUserProfileRightsRequest request) {
            return base.Channel.LoadUserProfileRightsAsync(request);
        }
        
        public TpUserProfileService.SaveUserProfileRightsResponse SaveUserProfileRights(TpUserProfileService.SaveUserProfileRightsRequest request) {
            return base.Channel.SaveUserProfileRights(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.SaveUserProfileRightsResponse> SaveUserProfileRightsAsync(TpUserProfileService.SaveUserProfileRightsRequest request) {
            return base.Channel.SaveUserProfileRightsAsync(request);
        }
        
        public TpUserProfileService.DownloadProfileImagesResponse DownloadProfileImages(TpUserProfileService.DownloadProfileImagesRequest request) {
            return base.Channel.DownloadProfileImages(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.DownloadProfileImagesResponse> DownloadProfileImagesAsync(TpUserProfileService.DownloadProfileImagesRequest request) {
            return base.Channel.DownloadProfileImagesAsync(request);
        }
        
        public TpUserProfileService.DeleteUserProfileDataOlderThanResponse DeleteUserProfileDataOlderThan(TpUserProfileService.DeleteUserProfileDataOlderThanRequest request) {
            return base.Channel.DeleteUserProfileDataOlderThan(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.DeleteUserProfileDataOlderThanResponse> DeleteUserProfileDataOlderThanAsync(TpUserProfileService.DeleteUserProfileDataOlderThanRequest request) {
            return base.Channel.DeleteUserProfileDataOlderThanAsync(request);
        }
        
        public TpUserProfileService.SanityResponse Sanity(TpUserProfileService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpUserProfileService.SanityResponse> SanityAsync(TpUserProfileService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserProfileService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserProfileService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserProfileService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserProfileService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserProfileService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpUserProfiles.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IUserProfileService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpUserProfiles.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserProfileService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpUserProfiles.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IUserProfileService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpUserProfiles.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IUserProfileService,
            
            WSHttpBinding_IUserProfileService1,
            
            BasicHttpBinding_IUserProfileService,
            
            BasicHttpBinding_IUserProfileService1,
        }
    }
}
