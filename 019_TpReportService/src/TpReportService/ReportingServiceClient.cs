namespace TpReportService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class ReportingServiceClient : System.ServiceModel.ClientBase<TpReportService.IReportingService>, TpReportService.IReportingService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public ReportingServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ReportingServiceClient.GetBindingForEndpoint(endpointConfiguration), ReportingServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportingServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ReportingServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportingServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ReportingServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public ReportingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpReportService.GetDailySummariesResponse GetDailySummaries(TpReportService.GetDailySummariesRequest request) {
            return base.Channel.GetDailySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetDailySummariesResponse> GetDailySummariesAsync(TpReportService.GetDailySummariesRequest request) {
            return base.Channel.GetDailySummariesAsync(request);
        }
        
        public TpReportService.GetMonthlySummariesResponse GetMonthlySummaries(TpReportService.GetMonthlySummariesRequest request) {
            return base.Channel.GetMonthlySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetMonthlySummariesResponse> GetMonthlySummariesAsync(TpReportService.GetMonthlySummariesRequest request) {
            return base.Channel.GetMonthlySummariesAsync(request);
        }
        
        public TpReportService.GetYearlySummariesResponse GetYearlySummaries(TpReportService.GetYearlySummariesRequest request) {
            return base.Channel.GetYearlySummaries(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetYearlySummariesResponse> GetYearlySummariesAsync(TpReportService.GetYearlySummariesRequest request) {
            return base.Channel.GetYearlySummariesAsync(request);
        }
        
        public TpReportService.GetDailySummariesAnonymizedResponse GetDailySummariesAnonymized(TpReportService.GetDailySummariesAnonymizedRequest request) {
            return base.Channel.GetDailySummariesAnonymized(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetDailySummariesAnonymizedResponse> GetDailySummariesAnonymizedAsync(TpReportService.GetDailySummariesAnonymizedRequest request) {
            return base.Channel.GetDailySummariesAnonymizedAsync(request);
        }
        
        public TpReportService.GetReportActiveTimeEntriesResponse GetReportActiveTimeEntries(TpReportService.GetReportActiveTimeEntriesRequest request) {
            return base.Channel.GetReportActiveTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportActiveTimeEntriesResponse> GetReportActiveTimeEntriesAsync(TpReportService.GetReportActiveTimeEntriesRequest request) {
            return base.Channel.GetReportActiveTimeEntriesAsync(request);
        }
        
        public TpReportService.GetReportTimeEntriesUserBasedResponse GetReportTimeEntriesUserBased(TpReportService.GetReportTimeEntriesUserBasedRequest request) {
            return base.Channel.GetReportTimeEntriesUserBased(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportTimeEntriesUserBasedResponse> GetReportTimeEntriesUserBasedAsync(TpReportService.GetReportTimeEntriesUserBasedRequest request) {
            return base.Channel.GetReportTimeEntriesUserBasedAsync(request);
        }
        
        public TpReportService.GetReportTimeEntriesProjectBasedResponse GetReportTimeEntriesProjectBased(TpReportService.GetReportTimeEntriesProjectBasedRequest request) {
            return base.Channel.GetReportTimeEntriesProjectBased(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportTimeEntriesProjectBasedResponse> GetReportTimeEntriesProjectBasedAsync(TpReportService.GetReportTimeEntriesProjectBasedRequest request) {
            return base.Channel.GetReportTimeEntriesProjectBasedAsync(request);
        }
        
        public TpReportService.GetReportProjectTimesResponse GetReportProjectTimes(TpReportService.GetReportProjectTimesRequest request) {
            return base.Channel.GetReportProjectTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportProjectTimesResponse> GetReportProjectTimesAsync(TpReportService.GetReportProjectTimesRequest request) {
            return base.Channel.GetReportProjectTimesAsync(request);
        }
        
        public TpReportService.GetReportDSGVOInfoResponse GetReportDSGVOInfo(TpReportService.GetReportDSGVOInfoRequest request) {
            return base.Channel.GetReportDSGVOInfo(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportDSGVOInfoResponse> GetReportDSGVOInfoAsync(TpReportService.GetReportDSGVOInfoRequest request) {
            return base.Channel.GetReportDSGVOInfoAsync(request);
        }
        
        public TpReportService.GetReportCustomersResponse GetReportCustomers(TpReportService.GetReportCustomersRequest request) {
            return base.Channel.GetReportCustomers(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportCustomersResponse> GetReportCustomersAsync(TpReportService.GetReportCustomersRequest request) {
            return base.Channel.GetReportCustomersAsync(request);
        }
        
        public TpReportService.GetReportProjectsResponse GetReportProjects(TpReportService.GetReportProjectsRequest request) {
            return base.Channel.GetReportProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportProjectsResponse> GetReportProjectsAsync(TpReportService.GetReportProjectsRequest request) {
            return base.Channel.GetReportProjectsAsync(request);
        }
        
        public TpReportService.GetReportUsersResponse GetReportUsers(TpReportService.GetReportUsersRequest request) {
            return base.Channel.GetReportUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportUsersResponse> GetReportUsersAsync(TpReportService.GetReportUsersRequest request) {
            return base.Channel.GetReportUsersAsync(request);
        }
        
        public TpReportService.GetUserAttendanceResponse GetUserAttendance(TpReportService.GetUserAttendanceRequest request) {
            return base.Channel.GetUserAttendance(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetUserAttendanceResponse> GetUserAttendanceAsync(TpReportService.GetUserAttendanceRequest request) {
            return base.Channel.GetUserAttendanceAsync(request);
        }
        
        public TpReportService.GetSalaryTimesResponse GetSalaryTimes(TpReportService.GetSalaryTimesRequest request) {
            return base.Channel.GetSalaryTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetSalaryTimesResponse> GetSalaryTimesAsync(TpReportService.GetSalaryTimesRequest request) {
            return base.Channel.GetSalaryTimesAsync(request);
        }
        
        public TpReportService.ExportSalaryTimesResponse ExportSalaryTimes(TpReportService.ExportSalaryTimesRequest request) {
            return base.Channel.ExportSalaryTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.ExportSalaryTimesResponse> ExportSalaryTimesAsync(TpReportService.ExportSalaryTimesRequest request) {
            return base.Channel.ExportSalaryTimesAsync(request);
        }
        
        public TpReportService.GetReportUserGroupsResponse GetReportUserGroups(TpReportService.GetReportUserGroupsRequest request) {
            return base.Channel.GetReportUserGroups(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetReportUserGroupsResponse> GetReportUserGroupsAsync(TpReportService.GetReportUserGroupsRequest request) {
            return base.Channel.GetReportUserGroupsAsync(request);
        }
        
        public TpReportService.GetAuditFieldModificationsResponse GetAuditFieldModifications(TpReportService.GetAuditFieldModificationsRequest request) {
            return base.Channel.GetAuditFieldModifications(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.GetAuditFieldModificationsResponse> GetAuditFieldModificationsAsync(TpReportService.GetAuditFieldModificationsRequest request) {
            return base.Channel.GetAuditFieldModificationsAsync(request);
        }
        
        public TpReportService.SanityResponse Sanity(TpReportService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpReportService.SanityResponse> SanityAsync(TpReportService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IReportingService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IReportingService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportingService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportingService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IReportingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpReporting.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IReportingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpReporting.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportingService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpReporting.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportingService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpReporting.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_IReportingService,
            
            WSHttpBinding_IReportingService1,
            
            BasicHttpBinding_IReportingService,
            
            BasicHttpBinding_IReportingService1,
        }
    }
}
