namespace TpLoggingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class TimeEntryLoggingServiceClient : System.ServiceModel.ClientBase<TpLoggingService.ITimeEntryLoggingService>, TpLoggingService.ITimeEntryLoggingService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public TimeEntryLoggingServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TimeEntryLoggingServiceClient.GetBindingForEndpoint(endpointConfiguration), TimeEntryLoggingServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryLoggingServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TimeEntryLoggingServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryLoggingServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TimeEntryLoggingServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryLoggingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpLoggingService.SearchActiveTimeEntriesResponse SearchActiveTimeEntries(TpLoggingService.SearchActiveTimeEntriesRequest request) {
            return base.Channel.SearchActiveTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.SearchActiveTimeEntriesResponse> SearchActiveTimeEntriesAsync(TpLoggingService.SearchActiveTimeEntriesRequest request) {
            return base.Channel.SearchActiveTimeEntriesAsync(request);
        }
        
        public TpLoggingService.EndLoggingResponse EndLogging(TpLoggingService.EndLoggingRequest request) {
            return base.Channel.EndLogging(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.EndLoggingResponse> EndLoggingAsync(TpLoggingService.EndLoggingRequest request) {
            return base.Channel.EndLoggingAsync(request);
        }
        
        public TpLoggingService.CancelLoggingResponse CancelLogging(TpLoggingService.CancelLoggingRequest request) {
            return base.Channel.CancelLogging(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.CancelLoggingResponse> CancelLoggingAsync(TpLoggingService.CancelLoggingRequest request) {
            return base.Channel.CancelLoggingAsync(request);
        }
        
        public TpLoggingService.SetAttendanceStateResponse SetAttendanceState(TpLoggingService.SetAttendanceStateRequest request) {
            return base.Channel.SetAttendanceState(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.SetAttendanceStateResponse> SetAttendanceStateAsync(TpLoggingService.SetAttendanceStateRequest request) {
            return base.Channel.SetAttendanceStateAsync(request);
        }
        
        public TpLoggingService.SearchLoggingSettingsResponse SearchLoggingSettings(TpLoggingService.SearchLoggingSettingsRequest request) {
            return base.Channel.SearchLoggingSettings(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.SearchLoggingSettingsResponse> SearchLoggingSettingsAsync(TpLoggingService.SearchLoggingSettingsRequest request) {
            return base.Channel.SearchLoggingSettingsAsync(request);
        }
        
        public TpLoggingService.ValidateAndSaveActiveTimeEntryResponse ValidateAndSaveActiveTimeEntry(TpLoggingService.ValidateAndSaveActiveTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveActiveTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.ValidateAndSaveActiveTimeEntryResponse> ValidateAndSaveActiveTimeEntryAsync(TpLoggingService.ValidateAndSaveActiveTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveActiveTimeEntryAsync(request);
        }
        
        public TpLoggingService.SanityResponse Sanity(TpLoggingService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpLoggingService.SanityResponse> SanityAsync(TpLoggingService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryLoggingService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryLoggingService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpLogging.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryLoggingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpLogging.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryLoggingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpLogging.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryLoggingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpLogging.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ITimeEntryLoggingService,
            
            WSHttpBinding_ITimeEntryLoggingService1,
            
            BasicHttpBinding_ITimeEntryLoggingService,
            
            BasicHttpBinding_ITimeEntryLoggingService1,
        }
    }
}
