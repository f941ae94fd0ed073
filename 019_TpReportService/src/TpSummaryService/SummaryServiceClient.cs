namespace TpSummaryService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class SummaryServiceClient : System.ServiceModel.ClientBase<TpSummaryService.ISummaryService>, TpSummaryService.ISummaryService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public SummaryServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(SummaryServiceClient.GetBindingForEndpoint(endpointConfiguration), SummaryServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public SummaryServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(SummaryServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public SummaryServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(SummaryServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public SummaryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpSummaryService.LoadDailySummariesResponse LoadDailySummaries(TpSummaryService.LoadDailySummariesRequest request) {
            return base.Channel.LoadDailySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.LoadDailySummariesResponse> LoadDailySummariesAsync(TpSummaryService.LoadDailySummariesRequest request) {
            return base.Channel.LoadDailySummariesAsync(request);
        }
        
        public TpSummaryService.LoadMonthlySummaryResponse LoadMonthlySummary(TpSummaryService.LoadMonthlySummaryRequest request) {
            return base.Channel.LoadMonthlySummary(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.LoadMonthlySummaryResponse> LoadMonthlySummaryAsync(TpSummaryService.LoadMonthlySummaryRequest request) {
            return base.Channel.LoadMonthlySummaryAsync(request);
        }
        
        public TpSummaryService.LoadAllMonthlySummariesResponse LoadAllMonthlySummaries(TpSummaryService.LoadAllMonthlySummariesRequest request) {
            return base.Channel.LoadAllMonthlySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.LoadAllMonthlySummariesResponse> LoadAllMonthlySummariesAsync(TpSummaryService.LoadAllMonthlySummariesRequest request) {
            return base.Channel.LoadAllMonthlySummariesAsync(request);
        }
        
        public TpSummaryService.SearchMonthlySummariesResponse SearchMonthlySummaries(TpSummaryService.SearchMonthlySummariesRequest request) {
            return base.Channel.SearchMonthlySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.SearchMonthlySummariesResponse> SearchMonthlySummariesAsync(TpSummaryService.SearchMonthlySummariesRequest request) {
            return base.Channel.SearchMonthlySummariesAsync(request);
        }
        
        public TpSummaryService.LoadMonthlySummariesResponse LoadMonthlySummaries(TpSummaryService.LoadMonthlySummariesRequest request) {
            return base.Channel.LoadMonthlySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.LoadMonthlySummariesResponse> LoadMonthlySummariesAsync(TpSummaryService.LoadMonthlySummariesRequest request) {
            return base.Channel.LoadMonthlySummariesAsync(request);
        }
        
        public TpSummaryService.GetSummaryLocksResponse GetSummaryLocks(TpSummaryService.GetSummaryLocksRequest request) {
            return base.Channel.GetSummaryLocks(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.GetSummaryLocksResponse> GetSummaryLocksAsync(TpSummaryService.GetSummaryLocksRequest request) {
            return base.Channel.GetSummaryLocksAsync(request);
        }
        
        public TpSummaryService.SetSummaryLocksResponse SetSummaryLocks(TpSummaryService.SetSummaryLocksRequest request) {
            return base.Channel.SetSummaryLocks(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.SetSummaryLocksResponse> SetSummaryLocksAsync(TpSummaryService.SetSummaryLocksRequest request) {
            return base.Channel.SetSummaryLocksAsync(request);
        }
        
        public TpSummaryService.LoadTimeAccountsResponse LoadTimeAccounts(TpSummaryService.LoadTimeAccountsRequest request) {
            return base.Channel.LoadTimeAccounts(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.LoadTimeAccountsResponse> LoadTimeAccountsAsync(TpSummaryService.LoadTimeAccountsRequest request) {
            return base.Channel.LoadTimeAccountsAsync(request);
        }
        public TpSummaryService.LoadYearlySummaryResponse LoadYearlySummary(TpSummaryService.LoadYearlySummaryRequest request) {
            return base.Channel.LoadYearlySummary(request);
        }
        public System.Threading.Tasks.Task<TpSummaryService.LoadYearlySummaryResponse> LoadYearlySummaryAsync(TpSummaryService.LoadYearlySummaryRequest request) {
            return base.Channel.LoadYearlySummaryAsync(request);
        }
        public TpSummaryService.LoadYearlySummaryByYearResponse LoadYearlySummaryByYear(TpSummaryService.LoadYearlySummaryByYearRequest request) {
            return base.Channel.LoadYearlySummaryByYear(request);
        }
        public System.Threading.Tasks.Task<TpSummaryService.LoadYearlySummaryByYearResponse> LoadYearlySummaryByYearAsync(TpSummaryService.LoadYearlySummaryByYearRequest request) {
            return base.Channel.LoadYearlySummaryByYearAsync(request);
        }
        public TpSummaryService.LoadAllYearlySummariesResponse LoadAllYearlySummaries(TpSummaryService.LoadAllYearlySummariesRequest request) {
            return base.Channel.LoadAllYearlySummaries(request);
        }
        public System.Threading.Tasks.Task<TpSummaryService.LoadAllYearlySummariesResponse> LoadAllYearlySummariesAsync(TpSummaryService.LoadAllYearlySummariesRequest request) {
            return base.Channel.LoadAllYearlySummariesAsync(request);
        }
        public TpSummaryService.SaveMonthlySummaryResponse SaveMonthlySummary(TpSummaryService.SaveMonthlySummaryRequest request) {
            return base.Channel.SaveMonthlySummary(request);
        }
        public System.Threading.Tasks.Task<TpSummaryService.SaveMonthlySummaryResponse> SaveMonthlySummaryAsync(TpSummaryService.SaveMonthlySummaryRequest request) {
            return base.Channel.SaveMonthlySummaryAsync(request);
        }
        public TpSummaryService.SaveYearlySummaryResponse SaveYearlySummary(TpSummaryService.SaveYearlySummaryRequest request) {
            return base.Channel.SaveYearlySummary(request);
        }
        public System.Threading.Tasks.Task<TpSummaryService.SaveYearlySummaryResponse> SaveYearlySummaryAsync(TpSummaryService.SaveYearlySummaryRequest request) {
            return base.Channel.SaveYearlySummaryAsync(request);
        }
        
        public TpSummaryService.ReCalculateAllSummariesResponse ReCalculateAllSummaries(TpSummaryService.ReCalculateAllSummariesRequest request) {
            return base.Channel.ReCalculateAllSummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.ReCalculateAllSummariesResponse> ReCalculateAllSummariesAsync(TpSummaryService.ReCalculateAllSummariesRequest request) {
            return base.Channel.ReCalculateAllSummariesAsync(request);
        }
        
        public TpSummaryService.SanityResponse Sanity(TpSummaryService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpSummaryService.SanityResponse> SanityAsync(TpSummaryService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISummaryService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISummaryService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISummaryService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISummaryService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISummaryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpSummary.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ISummaryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpSummary.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISummaryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpSummary.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ISummaryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpSummary.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ISummaryService,
            
            WSHttpBinding_ISummaryService1,
            
            BasicHttpBinding_ISummaryService,
            
            BasicHttpBinding_ISummaryService1,
        }
    }
}
