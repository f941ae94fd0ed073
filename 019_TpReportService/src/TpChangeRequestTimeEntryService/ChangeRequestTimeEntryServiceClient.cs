namespace TpChangeRequestTimeEntryService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class ChangeRequestTimeEntryServiceClient : System.ServiceModel.ClientBase<TpChangeRequestTimeEntryService.IChangeRequestTimeEntryService>, TpChangeRequestTimeEntryService.IChangeRequestTimeEntryService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public ChangeRequestTimeEntryServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ChangeRequestTimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), ChangeRequestTimeEntryServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ChangeRequestTimeEntryServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ChangeRequestTimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ChangeRequestTimeEntryServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ChangeRequestTimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ChangeRequestTimeEntryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateResponse GetChangeRequestCountAndDate(TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateRequest request) {
            return base.Channel.GetChangeRequestCountAndDate(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateResponse> GetChangeRequestCountAndDateAsync(TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateRequest request) {
            return base.Channel.GetChangeRequestCountAndDateAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesResponse SearchChangeRequestTimeEntries(TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesRequest request) {
            return base.Channel.SearchChangeRequestTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesResponse> SearchChangeRequestTimeEntriesAsync(TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesRequest request) {
            return base.Channel.SearchChangeRequestTimeEntriesAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverResponse GetAllChangeRequestsByApprover(TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverRequest request) {
            return base.Channel.GetAllChangeRequestsByApprover(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverResponse> GetAllChangeRequestsByApproverAsync(TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverRequest request) {
            return base.Channel.GetAllChangeRequestsByApproverAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesResponse DeleteChangeRequestTimeEntries(TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesRequest request) {
            return base.Channel.DeleteChangeRequestTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesResponse> DeleteChangeRequestTimeEntriesAsync(TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesRequest request) {
            return base.Channel.DeleteChangeRequestTimeEntriesAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryResponse DeclineChangeRequestTimeEntry(TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryRequest request) {
            return base.Channel.DeclineChangeRequestTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryResponse> DeclineChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryRequest request) {
            return base.Channel.DeclineChangeRequestTimeEntryAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryResponse ApplyChangeRequestTimeEntry(TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryRequest request) {
            return base.Channel.ApplyChangeRequestTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryResponse> ApplyChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryRequest request) {
            return base.Channel.ApplyChangeRequestTimeEntryAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryResponse SaveChangeRequestTimeEntry(TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryRequest request) {
            return base.Channel.SaveChangeRequestTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryResponse> SaveChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryRequest request) {
            return base.Channel.SaveChangeRequestTimeEntryAsync(request);
        }
        
        public TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryResponse GetChangeRequestTimeEntry(TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryRequest request) {
            return base.Channel.GetChangeRequestTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryResponse> GetChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryRequest request) {
            return base.Channel.GetChangeRequestTimeEntryAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IChangeRequestTimeEntryService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IChangeRequestTimeEntryService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpChangeRequestTimeEntry.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IChangeRequestTimeEntryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpChangeRequestTimeEntry.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IChangeRequestTimeEntryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpChangeRequestTimeEntry.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IChangeRequestTimeEntryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpChangeRequestTimeEntry.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IChangeRequestTimeEntryService,
            
            WSHttpBinding_IChangeRequestTimeEntryService1,
            
            BasicHttpBinding_IChangeRequestTimeEntryService,
            
            BasicHttpBinding_IChangeRequestTimeEntryService1,
        }
    }
}
