namespace TpLicensingService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class LicensingServiceClient : System.ServiceModel.ClientBase<TpLicensingService.ILicensingService>, TpLicensingService.ILicensingService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public LicensingServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(LicensingServiceClient.GetBindingForEndpoint(endpointConfiguration), LicensingServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public LicensingServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(LicensingServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public LicensingServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(LicensingServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public LicensingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpLicensingService.AddLicenseResponse AddLicense(TpLicensingService.AddLicenseRequest request) {
            return base.Channel.AddLicense(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.AddLicenseResponse> AddLicenseAsync(TpLicensingService.AddLicenseRequest request) {
            return base.Channel.AddLicenseAsync(request);
        }
        
        public TpLicensingService.ExchangeLicenseResponse ExchangeLicense(TpLicensingService.ExchangeLicenseRequest request) {
            return base.Channel.ExchangeLicense(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.ExchangeLicenseResponse> ExchangeLicenseAsync(TpLicensingService.ExchangeLicenseRequest request) {
            return base.Channel.ExchangeLicenseAsync(request);
        }
        
        public TpLicensingService.RemoveLicensesResponse RemoveLicenses(TpLicensingService.RemoveLicensesRequest request) {
            return base.Channel.RemoveLicenses(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.RemoveLicensesResponse> RemoveLicensesAsync(TpLicensingService.RemoveLicensesRequest request) {
            return base.Channel.RemoveLicensesAsync(request);
        }
        
        public TpLicensingService.GetApplicationLicensesResponse GetApplicationLicenses(TpLicensingService.GetApplicationLicensesRequest request) {
            return base.Channel.GetApplicationLicenses(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.GetApplicationLicensesResponse> GetApplicationLicensesAsync(TpLicensingService.GetApplicationLicensesRequest request) {
            return base.Channel.GetApplicationLicensesAsync(request);
        }
        
        public TpLicensingService.RequestUpgradeOfferResponse RequestUpgradeOffer(TpLicensingService.RequestUpgradeOfferRequest request) {
            return base.Channel.RequestUpgradeOffer(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.RequestUpgradeOfferResponse> RequestUpgradeOfferAsync(TpLicensingService.RequestUpgradeOfferRequest request) {
            return base.Channel.RequestUpgradeOfferAsync(request);
        }
        
        public TpLicensingService.SanityResponse Sanity(TpLicensingService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpLicensingService.SanityResponse> SanityAsync(TpLicensingService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ILicensingService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ILicensingService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILicensingService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILicensingService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ILicensingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpLicensing.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ILicensingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpLicensing.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILicensingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpLicensing.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ILicensingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpLicensing.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ILicensingService,
            
            WSHttpBinding_ILicensingService1,
            
            BasicHttpBinding_ILicensingService,
            
            BasicHttpBinding_ILicensingService1,
        }
    }
}
