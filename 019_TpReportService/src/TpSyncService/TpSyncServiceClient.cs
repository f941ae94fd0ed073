namespace TpSyncService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class TpSyncServiceClient : System.ServiceModel.ClientBase<TpSyncService.ITpSyncService>, TpSyncService.ITpSyncService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), TpSyncServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpSyncServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TpSyncServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TpSyncServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpSyncService.GetUseableConnectedDevicesForSyncResponse GetUseableConnectedDevicesForSync(TpSyncService.GetUseableConnectedDevicesForSyncRequest request) {
            return base.Channel.GetUseableConnectedDevicesForSync(request);
        }
        
        public System.Threading.Tasks.Task<TpSyncService.GetUseableConnectedDevicesForSyncResponse> GetUseableConnectedDevicesForSyncAsync(TpSyncService.GetUseableConnectedDevicesForSyncRequest request) {
            return base.Channel.GetUseableConnectedDevicesForSyncAsync(request);
        }
        
        public TpSyncService.PullAndSyncConnectedDevicesResponse PullAndSyncConnectedDevices(TpSyncService.PullAndSyncConnectedDevicesRequest request) {
            return base.Channel.PullAndSyncConnectedDevices(request);
        }
        
        public System.Threading.Tasks.Task<TpSyncService.PullAndSyncConnectedDevicesResponse> PullAndSyncConnectedDevicesAsync(TpSyncService.PullAndSyncConnectedDevicesRequest request) {
            return base.Channel.PullAndSyncConnectedDevicesAsync(request);
        }
        
        public TpSyncService.BindClientToDeviceResponse BindClientToDevice(TpSyncService.BindClientToDeviceRequest request) {
            return base.Channel.BindClientToDevice(request);
        }
        
        public System.Threading.Tasks.Task<TpSyncService.BindClientToDeviceResponse> BindClientToDeviceAsync(TpSyncService.BindClientToDeviceRequest request) {
            return base.Channel.BindClientToDeviceAsync(request);
        }
        
        public TpSyncService.ReleaseClientFromDeviceResponse ReleaseClientFromDevice(TpSyncService.ReleaseClientFromDeviceRequest request) {
            return base.Channel.ReleaseClientFromDevice(request);
        }
        
        public System.Threading.Tasks.Task<TpSyncService.ReleaseClientFromDeviceResponse> ReleaseClientFromDeviceAsync(TpSyncService.ReleaseClientFromDeviceRequest request) {
            return base.Channel.ReleaseClientFromDeviceAsync(request);
        }
        
        public TpSyncService.SanityResponse Sanity(TpSyncService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpSyncService.SanityResponse> SanityAsync(TpSyncService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpSyncService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpSyncService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpSyncService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpSync.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITpSyncService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpSync.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpSync.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITpSyncService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpSync.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ITpSyncService,
            
            WSHttpBinding_ITpSyncService1,
            
            BasicHttpBinding_ITpSyncService,
            
            BasicHttpBinding_ITpSyncService1,
        }
    }
}
