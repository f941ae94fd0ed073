namespace TpApprovalService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class ApprovalServiceClient : System.ServiceModel.ClientBase<TpApprovalService.IApprovalService>, TpApprovalService.IApprovalService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public ApprovalServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ApprovalServiceClient.GetBindingForEndpoint(endpointConfiguration), ApprovalServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ApprovalServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ApprovalServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ApprovalServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ApprovalServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ApprovalServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpApprovalService.GetOpenApprovalCountForIdentityResponse GetOpenApprovalCountForIdentity(TpApprovalService.GetOpenApprovalCountForIdentityRequest request) {
            return base.Channel.GetOpenApprovalCountForIdentity(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetOpenApprovalCountForIdentityResponse> GetOpenApprovalCountForIdentityAsync(TpApprovalService.GetOpenApprovalCountForIdentityRequest request) {
            return base.Channel.GetOpenApprovalCountForIdentityAsync(request);
        }
        
        public TpApprovalService.GetOpenProjectTimeApprovalsForIdentityResponse GetOpenProjectTimeApprovalsForIdentity(TpApprovalService.GetOpenProjectTimeApprovalsForIdentityRequest request) {
            return base.Channel.GetOpenProjectTimeApprovalsForIdentity(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetOpenProjectTimeApprovalsForIdentityResponse> GetOpenProjectTimeApprovalsForIdentityAsync(TpApprovalService.GetOpenProjectTimeApprovalsForIdentityRequest request) {
            return base.Channel.GetOpenProjectTimeApprovalsForIdentityAsync(request);
        }
        
        public TpApprovalService.GetOpenWorkTimeApprovalsForIdentityResponse GetOpenWorkTimeApprovalsForIdentity(TpApprovalService.GetOpenWorkTimeApprovalsForIdentityRequest request) {
            return base.Channel.GetOpenWorkTimeApprovalsForIdentity(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetOpenWorkTimeApprovalsForIdentityResponse> GetOpenWorkTimeApprovalsForIdentityAsync(TpApprovalService.GetOpenWorkTimeApprovalsForIdentityRequest request) {
            return base.Channel.GetOpenWorkTimeApprovalsForIdentityAsync(request);
        }
        
        public TpApprovalService.GetCoverPersonsResponse GetCoverPersons(TpApprovalService.GetCoverPersonsRequest request) {
            return base.Channel.GetCoverPersons(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetCoverPersonsResponse> GetCoverPersonsAsync(TpApprovalService.GetCoverPersonsRequest request) {
            return base.Channel.GetCoverPersonsAsync(request);
        }
        
        public TpApprovalService.GetAvailableCoverPersonForIdentityResponse GetAvailableCoverPersonForIdentity(TpApprovalService.GetAvailableCoverPersonForIdentityRequest request) {
            return base.Channel.GetAvailableCoverPersonForIdentity(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetAvailableCoverPersonForIdentityResponse> GetAvailableCoverPersonForIdentityAsync(TpApprovalService.GetAvailableCoverPersonForIdentityRequest request) {
            return base.Channel.GetAvailableCoverPersonForIdentityAsync(request);
        }
        
        public TpApprovalService.SaveCoverPersonsResponse SaveCoverPersons(TpApprovalService.SaveCoverPersonsRequest request) {
            return base.Channel.SaveCoverPersons(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.SaveCoverPersonsResponse> SaveCoverPersonsAsync(TpApprovalService.SaveCoverPersonsRequest request) {
            return base.Channel.SaveCoverPersonsAsync(request);
        }
        
        public TpApprovalService.DeleteCoverPersonsResponse DeleteCoverPersons(TpApprovalService.DeleteCoverPersonsRequest request) {
            return base.Channel.DeleteCoverPersons(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.DeleteCoverPersonsResponse> DeleteCoverPersonsAsync(TpApprovalService.DeleteCoverPersonsRequest request) {
            return base.Channel.DeleteCoverPersonsAsync(request);
        }
        
        public TpApprovalService.GetApproversResponse GetApprovers(TpApprovalService.GetApproversRequest request) {
            return base.Channel.GetApprovers(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.GetApproversResponse> GetApproversAsync(TpApprovalService.GetApproversRequest request) {
            return base.Channel.GetApproversAsync(request);
        }
        
        public TpApprovalService.SaveApproverResponse SaveApprover(TpApprovalService.SaveApproverRequest request) {
            return base.Channel.SaveApprover(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.SaveApproverResponse> SaveApproverAsync(TpApprovalService.SaveApproverRequest request) {
            return base.Channel.SaveApproverAsync(request);
        }
        
        public TpApprovalService.DeleteApproversResponse DeleteApprovers(TpApprovalService.DeleteApproversRequest request) {
            return base.Channel.DeleteApprovers(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.DeleteApproversResponse> DeleteApproversAsync(TpApprovalService.DeleteApproversRequest request) {
            return base.Channel.DeleteApproversAsync(request);
        }
        
        public TpApprovalService.SanityResponse Sanity(TpApprovalService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpApprovalService.SanityResponse> SanityAsync(TpApprovalService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApprovalService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApprovalService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IApprovalService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IApprovalService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApprovalService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpApproval.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IApprovalService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpApproval.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IApprovalService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpApproval.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IApprovalService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpApproval.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IApprovalService,
            
            WSHttpBinding_IApprovalService1,
            
            BasicHttpBinding_IApprovalService,
            
            BasicHttpBinding_IApprovalService1,
        }
    }
}
