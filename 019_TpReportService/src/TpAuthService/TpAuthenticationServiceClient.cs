namespace TpAuthService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class TpAuthenticationServiceClient : System.ServiceModel.ClientBase<TpAuthService.ITpAuthenticationService>, TpAuthService.ITpAuthenticationService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public TpAuthenticationServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TpAuthenticationServiceClient.GetBindingForEndpoint(endpointConfiguration), TpAuthenticationServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpAuthenticationServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TpAuthenticationServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpAuthenticationServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TpAuthenticationServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpAuthService.ValidateAuthenticationResponse ValidateAuthentication(TpAuthService.ValidateAuthenticationRequest request) {
            return base.Channel.ValidateAuthentication(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.ValidateAuthenticationResponse> ValidateAuthenticationAsync(TpAuthService.ValidateAuthenticationRequest request) {
            return base.Channel.ValidateAuthenticationAsync(request);
        }
        
        public TpAuthService.ValidateAuthenticationWithProductLineResponse ValidateAuthenticationWithProductLine(TpAuthService.ValidateAuthenticationWithProductLineRequest request) {
            return base.Channel.ValidateAuthenticationWithProductLine(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.ValidateAuthenticationWithProductLineResponse> ValidateAuthenticationWithProductLineAsync(TpAuthService.ValidateAuthenticationWithProductLineRequest request) {
            return base.Channel.ValidateAuthenticationWithProductLineAsync(request);
        }
        
        public TpAuthService.GetCoveredUserProfilesResponse GetCoveredUserProfiles(TpAuthService.GetCoveredUserProfilesRequest request) {
            return base.Channel.GetCoveredUserProfiles(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.GetCoveredUserProfilesResponse> GetCoveredUserProfilesAsync(TpAuthService.GetCoveredUserProfilesRequest request) {
            return base.Channel.GetCoveredUserProfilesAsync(request);
        }
        
        public TpAuthService.GetLicensedUserProfilesResponse GetLicensedUserProfiles(TpAuthService.GetLicensedUserProfilesRequest request) {
            return base.Channel.GetLicensedUserProfiles(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.GetLicensedUserProfilesResponse> GetLicensedUserProfilesAsync(TpAuthService.GetLicensedUserProfilesRequest request) {
            return base.Channel.GetLicensedUserProfilesAsync(request);
        }
        
        public TpAuthService.SearchAuthorizedUsersResponse SearchAuthorizedUsers(TpAuthService.SearchAuthorizedUsersRequest request) {
            return base.Channel.SearchAuthorizedUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.SearchAuthorizedUsersResponse> SearchAuthorizedUsersAsync(TpAuthService.SearchAuthorizedUsersRequest request) {
            return base.Channel.SearchAuthorizedUsersAsync(request);
        }
        
        public TpAuthService.SearchUserLogonsResponse SearchUserLogons(TpAuthService.SearchUserLogonsRequest request) {
            return base.Channel.SearchUserLogons(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.SearchUserLogonsResponse> SearchUserLogonsAsync(TpAuthService.SearchUserLogonsRequest request) {
            return base.Channel.SearchUserLogonsAsync(request);
        }
        
        public TpAuthService.SetPasswordResponse SetPassword(TpAuthService.SetPasswordRequest request) {
            return base.Channel.SetPassword(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.SetPasswordResponse> SetPasswordAsync(TpAuthService.SetPasswordRequest request) {
            return base.Channel.SetPasswordAsync(request);
        }
        
        public TpAuthService.ConnectWithOAuth2Response ConnectWithOAuth2(TpAuthService.ConnectWithOAuth2Request request) {
            return base.Channel.ConnectWithOAuth2(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.ConnectWithOAuth2Response> ConnectWithOAuth2Async(TpAuthService.ConnectWithOAuth2Request request) {
            return base.Channel.ConnectWithOAuth2Async(request);
        }
        
        public TpAuthService.GetAutoRegistrationResponse GetAutoRegistration(TpAuthService.GetAutoRegistrationRequest request) {
            return base.Channel.GetAutoRegistration(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.GetAutoRegistrationResponse> GetAutoRegistrationAsync(TpAuthService.GetAutoRegistrationRequest request) {
            return base.Channel.GetAutoRegistrationAsync(request);
        }
        
        public TpAuthService.SaveAutoRegistrationResponse SaveAutoRegistration(TpAuthService.SaveAutoRegistrationRequest request) {
            return base.Channel.SaveAutoRegistration(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.SaveAutoRegistrationResponse> SaveAutoRegistrationAsync(TpAuthService.SaveAutoRegistrationRequest request) {
            return base.Channel.SaveAutoRegistrationAsync(request);
        }
        
        public TpAuthService.SanityResponse Sanity(TpAuthService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpAuthService.SanityResponse> SanityAsync(TpAuthService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpAuthenticationService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpAuthenticationService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpAuthenticationService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpAuthenticationService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpAuthenticationService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpAuth.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpAuthenticationService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpAuth.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpAuthenticationService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpAuth.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpAuthenticationService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpAuth.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ITpAuthenticationService,
            
            WSHttpBinding_ITpAuthenticationService1,
            
            BasicHttpBinding_ITpAuthenticationService,
            
            BasicHttpBinding_ITpAuthenticationService1,
        }
    }
}
