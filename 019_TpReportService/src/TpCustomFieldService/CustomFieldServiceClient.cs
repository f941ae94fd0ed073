namespace TpCustomFieldService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class CustomFieldServiceClient : System.ServiceModel.ClientBase<TpCustomFieldService.ICustomFieldService>, TpCustomFieldService.ICustomFieldService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public CustomFieldServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(CustomFieldServiceClient.GetBindingForEndpoint(endpointConfiguration), CustomFieldServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CustomFieldServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(CustomFieldServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CustomFieldServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(CustomFieldServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public CustomFieldServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpCustomFieldService.LoadCustomFieldsResponse LoadCustomFields(TpCustomFieldService.LoadCustomFieldsRequest request) {
            return base.Channel.LoadCustomFields(request);
        }
        
        public System.Threading.Tasks.Task<TpCustomFieldService.LoadCustomFieldsResponse> LoadCustomFieldsAsync(TpCustomFieldService.LoadCustomFieldsRequest request) {
            return base.Channel.LoadCustomFieldsAsync(request);
        }
        
        public TpCustomFieldService.SaveCustomFieldsResponse SaveCustomFields(TpCustomFieldService.SaveCustomFieldsRequest request) {
            return base.Channel.SaveCustomFields(request);
        }
        
        public System.Threading.Tasks.Task<TpCustomFieldService.SaveCustomFieldsResponse> SaveCustomFieldsAsync(TpCustomFieldService.SaveCustomFieldsRequest request) {
            return base.Channel.SaveCustomFieldsAsync(request);
        }
        
        public TpCustomFieldService.SanityResponse Sanity(TpCustomFieldService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpCustomFieldService.SanityResponse> SanityAsync(TpCustomFieldService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ICustomFieldService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ICustomFieldService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICustomFieldService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICustomFieldService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ICustomFieldService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpCustomFields.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ICustomFieldService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpCustomFields.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICustomFieldService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpCustomFields.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ICustomFieldService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpCustomFields.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ICustomFieldService,
            
            WSHttpBinding_ICustomFieldService1,
            
            BasicHttpBinding_ICustomFieldService,
            
            BasicHttpBinding_ICustomFieldService1,
        }
    }
}
