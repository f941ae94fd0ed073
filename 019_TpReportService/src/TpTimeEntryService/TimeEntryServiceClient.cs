namespace TpTimeEntryService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public partial class TimeEntryServiceClient : System.ServiceModel.ClientBase<TpTimeEntryService.ITimeEntryService>, TpTimeEntryService.ITimeEntryService {
        
        /// <summary>
        /// Implement this partial method to configure the service endpoint.
        /// </summary>
        /// <param name="serviceEndpoint">The endpoint to configure</param>
        /// <param name="clientCredentials">The client credentials</param>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);

        public TimeEntryServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(TimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), TimeEntryServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(TimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(TimeEntryServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
            ConfigureEndpoint(this.Endpoint, this.ClientCredentials);
        }
        
        public TimeEntryServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TpTimeEntryService.CreateNewTimeEntryResponse CreateNewTimeEntry(TpTimeEntryService.CreateNewTimeEntryRequest request) {
            return base.Channel.CreateNewTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.CreateNewTimeEntryResponse> CreateNewTimeEntryAsync(TpTimeEntryService.CreateNewTimeEntryRequest request) {
            return base.Channel.CreateNewTimeEntryAsync(request);
        }
        
        public TpTimeEntryService.CreateBreakTimeDummyResponse CreateBreakTimeDummy(TpTimeEntryService.CreateBreakTimeDummyRequest request) {
            return base.Channel.CreateBreakTimeDummy(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.CreateBreakTimeDummyResponse> CreateBreakTimeDummyAsync(TpTimeEntryService.CreateBreakTimeDummyRequest request) {
            return base.Channel.CreateBreakTimeDummyAsync(request);
        }
        
        public TpTimeEntryService.GetDefaultBreakForIdentityResponse GetDefaultBreakForIdentity(TpTimeEntryService.GetDefaultBreakForIdentityRequest request) {
            return base.Channel.GetDefaultBreakForIdentity(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.GetDefaultBreakForIdentityResponse> GetDefaultBreakForIdentityAsync(TpTimeEntryService.GetDefaultBreakForIdentityRequest request) {
            return base.Channel.GetDefaultBreakForIdentityAsync(request);
        }
        
        public TpTimeEntryService.SearchTimeEntriesResponse SearchTimeEntries(TpTimeEntryService.SearchTimeEntriesRequest request) {
            return base.Channel.SearchTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SearchTimeEntriesResponse> SearchTimeEntriesAsync(TpTimeEntryService.SearchTimeEntriesRequest request) {
            return base.Channel.SearchTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.DeleteTimeEntriesResponse DeleteTimeEntries(TpTimeEntryService.DeleteTimeEntriesRequest request) {
            return base.Channel.DeleteTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesResponse> DeleteTimeEntriesAsync(TpTimeEntryService.DeleteTimeEntriesRequest request) {
            return base.Channel.DeleteTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.DeleteTimeEntriesInRangeResponse DeleteTimeEntriesInRange(TpTimeEntryService.DeleteTimeEntriesInRangeRequest request) {
            return base.Channel.DeleteTimeEntriesInRange(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesInRangeResponse> DeleteTimeEntriesInRangeAsync(TpTimeEntryService.DeleteTimeEntriesInRangeRequest request) {
            return base.Channel.DeleteTimeEntriesInRangeAsync(request);
        }
        
        public TpTimeEntryService.DeleteTimeEntriesAtDatesResponse DeleteTimeEntriesAtDates(TpTimeEntryService.DeleteTimeEntriesAtDatesRequest request) {
            return base.Channel.DeleteTimeEntriesAtDates(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesAtDatesResponse> DeleteTimeEntriesAtDatesAsync(TpTimeEntryService.DeleteTimeEntriesAtDatesRequest request) {
            return base.Channel.DeleteTimeEntriesAtDatesAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveTimeEntryResponse ValidateAndSaveTimeEntry(TpTimeEntryService.ValidateAndSaveTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryResponse> ValidateAndSaveTimeEntryAsync(TpTimeEntryService.ValidateAndSaveTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveTimeEntryAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveTimeEntrySeriesResponse ValidateAndSaveTimeEntrySeries(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesRequest request) {
            return base.Channel.ValidateAndSaveTimeEntrySeries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntrySeriesResponse> ValidateAndSaveTimeEntrySeriesAsync(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesRequest request) {
            return base.Channel.ValidateAndSaveTimeEntrySeriesAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersResponse ValidateAndSaveTimeEntrySeriesMultipleUsers(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersRequest request) {
            return base.Channel.ValidateAndSaveTimeEntrySeriesMultipleUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersResponse> ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersRequest request) {
            return base.Channel.ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveTimeEntryCopiesResponse ValidateAndSaveTimeEntryCopies(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesRequest request) {
            return base.Channel.ValidateAndSaveTimeEntryCopies(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryCopiesResponse> ValidateAndSaveTimeEntryCopiesAsync(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesRequest request) {
            return base.Channel.ValidateAndSaveTimeEntryCopiesAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersResponse ValidateAndSaveTimeEntryCopiesMultipleUsers(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersRequest request) {
            return base.Channel.ValidateAndSaveTimeEntryCopiesMultipleUsers(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersResponse> ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersRequest request) {
            return base.Channel.ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryResponse ValidateAndSaveRestrictedTimeEntry(TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveRestrictedTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryResponse> ValidateAndSaveRestrictedTimeEntryAsync(TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryRequest request) {
            return base.Channel.ValidateAndSaveRestrictedTimeEntryAsync(request);
        }
        
        public TpTimeEntryService.ValidateAndSaveBreakReplacementResponse ValidateAndSaveBreakReplacement(TpTimeEntryService.ValidateAndSaveBreakReplacementRequest request) {
            return base.Channel.ValidateAndSaveBreakReplacement(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveBreakReplacementResponse> ValidateAndSaveBreakReplacementAsync(TpTimeEntryService.ValidateAndSaveBreakReplacementRequest request) {
            return base.Channel.ValidateAndSaveBreakReplacementAsync(request);
        }
        
        public TpTimeEntryService.AssignTimeEntriesToCustomerResponse AssignTimeEntriesToCustomer(TpTimeEntryService.AssignTimeEntriesToCustomerRequest request) {
            return base.Channel.AssignTimeEntriesToCustomer(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.AssignTimeEntriesToCustomerResponse> AssignTimeEntriesToCustomerAsync(TpTimeEntryService.AssignTimeEntriesToCustomerRequest request) {
            return base.Channel.AssignTimeEntriesToCustomerAsync(request);
        }
        
        public TpTimeEntryService.AssignTimeEntriesToProjectsResponse AssignTimeEntriesToProjects(TpTimeEntryService.AssignTimeEntriesToProjectsRequest request) {
            return base.Channel.AssignTimeEntriesToProjects(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.AssignTimeEntriesToProjectsResponse> AssignTimeEntriesToProjectsAsync(TpTimeEntryService.AssignTimeEntriesToProjectsRequest request) {
            return base.Channel.AssignTimeEntriesToProjectsAsync(request);
        }
        
        public TpTimeEntryService.AssignAdditionsToTimeEntriesResponse AssignAdditionsToTimeEntries(TpTimeEntryService.AssignAdditionsToTimeEntriesRequest request) {
            return base.Channel.AssignAdditionsToTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.AssignAdditionsToTimeEntriesResponse> AssignAdditionsToTimeEntriesAsync(TpTimeEntryService.AssignAdditionsToTimeEntriesRequest request) {
            return base.Channel.AssignAdditionsToTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.ApproveAttendanceTimesResponse ApproveAttendanceTimes(TpTimeEntryService.ApproveAttendanceTimesRequest request) {
            return base.Channel.ApproveAttendanceTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ApproveAttendanceTimesResponse> ApproveAttendanceTimesAsync(TpTimeEntryService.ApproveAttendanceTimesRequest request) {
            return base.Channel.ApproveAttendanceTimesAsync(request);
        }
        
        public TpTimeEntryService.DeclineAttendanceTimesResponse DeclineAttendanceTimes(TpTimeEntryService.DeclineAttendanceTimesRequest request) {
            return base.Channel.DeclineAttendanceTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeclineAttendanceTimesResponse> DeclineAttendanceTimesAsync(TpTimeEntryService.DeclineAttendanceTimesRequest request) {
            return base.Channel.DeclineAttendanceTimesAsync(request);
        }
        
        public TpTimeEntryService.ApproveProjectTimesResponse ApproveProjectTimes(TpTimeEntryService.ApproveProjectTimesRequest request) {
            return base.Channel.ApproveProjectTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ApproveProjectTimesResponse> ApproveProjectTimesAsync(TpTimeEntryService.ApproveProjectTimesRequest request) {
            return base.Channel.ApproveProjectTimesAsync(request);
        }
        
        public TpTimeEntryService.DeclineProjectTimesResponse DeclineProjectTimes(TpTimeEntryService.DeclineProjectTimesRequest request) {
            return base.Channel.DeclineProjectTimes(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeclineProjectTimesResponse> DeclineProjectTimesAsync(TpTimeEntryService.DeclineProjectTimesRequest request) {
            return base.Channel.DeclineProjectTimesAsync(request);
        }
        
        public TpTimeEntryService.LoadTimeEntriesResponse LoadTimeEntries(TpTimeEntryService.LoadTimeEntriesRequest request) {
            return base.Channel.LoadTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.LoadTimeEntriesResponse> LoadTimeEntriesAsync(TpTimeEntryService.LoadTimeEntriesRequest request) {
            return base.Channel.LoadTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.CheckTimeEntryOverlappingResponse CheckTimeEntryOverlapping(TpTimeEntryService.CheckTimeEntryOverlappingRequest request) {
            return base.Channel.CheckTimeEntryOverlapping(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.CheckTimeEntryOverlappingResponse> CheckTimeEntryOverlappingAsync(TpTimeEntryService.CheckTimeEntryOverlappingRequest request) {
            return base.Channel.CheckTimeEntryOverlappingAsync(request);
        }
        
        public TpTimeEntryService.CopyTimeEntriesResponse CopyTimeEntries(TpTimeEntryService.CopyTimeEntriesRequest request) {
            return base.Channel.CopyTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.CopyTimeEntriesResponse> CopyTimeEntriesAsync(TpTimeEntryService.CopyTimeEntriesRequest request) {
            return base.Channel.CopyTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.MarkTimeEntriesResponse MarkTimeEntries(TpTimeEntryService.MarkTimeEntriesRequest request) {
            return base.Channel.MarkTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.MarkTimeEntriesResponse> MarkTimeEntriesAsync(TpTimeEntryService.MarkTimeEntriesRequest request) {
            return base.Channel.MarkTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.UnmarkTimeEntriesResponse UnmarkTimeEntries(TpTimeEntryService.UnmarkTimeEntriesRequest request) {
            return base.Channel.UnmarkTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.UnmarkTimeEntriesResponse> UnmarkTimeEntriesAsync(TpTimeEntryService.UnmarkTimeEntriesRequest request) {
            return base.Channel.UnmarkTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.ImportTimeEntriesResponse ImportTimeEntries(TpTimeEntryService.ImportTimeEntriesRequest request) {
            return base.Channel.ImportTimeEntries(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ImportTimeEntriesResponse> ImportTimeEntriesAsync(TpTimeEntryService.ImportTimeEntriesRequest request) {
            return base.Channel.ImportTimeEntriesAsync(request);
        }
        
        public TpTimeEntryService.SplitTimeEntryResponse SplitTimeEntry(TpTimeEntryService.SplitTimeEntryRequest request) {
            return base.Channel.SplitTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SplitTimeEntryResponse> SplitTimeEntryAsync(TpTimeEntryService.SplitTimeEntryRequest request) {
            return base.Channel.SplitTimeEntryAsync(request);
        }
        
        public TpTimeEntryService.SanityResponse Sanity(TpTimeEntryService.SanityRequest request) {
            return base.Channel.Sanity(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SanityResponse> SanityAsync(TpTimeEntryService.SanityRequest request) {
            return base.Channel.SanityAsync(request);
        }
        
        public TpTimeEntryService.SaveTimeEntryFilterResponse SaveTimeEntryFilter(TpTimeEntryService.SaveTimeEntryFilterRequest request) {
            return base.Channel.SaveTimeEntryFilter(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SaveTimeEntryFilterResponse> SaveTimeEntryFilterAsync(TpTimeEntryService.SaveTimeEntryFilterRequest request) {
            return base.Channel.SaveTimeEntryFilterAsync(request);
        }
        
        public TpTimeEntryService.LoadTimeEntryFilterResponse LoadTimeEntryFilter(TpTimeEntryService.LoadTimeEntryFilterRequest request) {
            return base.Channel.LoadTimeEntryFilter(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.LoadTimeEntryFilterResponse> LoadTimeEntryFilterAsync(TpTimeEntryService.LoadTimeEntryFilterRequest request) {
            return base.Channel.LoadTimeEntryFilterAsync(request);
        }
        
        public TpTimeEntryService.SearchTimeEntryFiltersResponse SearchTimeEntryFilters(TpTimeEntryService.SearchTimeEntryFiltersRequest request) {
            return base.Channel.SearchTimeEntryFilters(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SearchTimeEntryFiltersResponse> SearchTimeEntryFiltersAsync(TpTimeEntryService.SearchTimeEntryFiltersRequest request) {
            return base.Channel.SearchTimeEntryFiltersAsync(request);
        }
        
        public TpTimeEntryService.DeleteTimeEntryFilterResponse DeleteTimeEntryFilter(TpTimeEntryService.DeleteTimeEntryFilterRequest request) {
            return base.Channel.DeleteTimeEntryFilter(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntryFilterResponse> DeleteTimeEntryFilterAsync(TpTimeEntryService.DeleteTimeEntryFilterRequest request) {
            return base.Channel.DeleteTimeEntryFilterAsync(request);
        }
        
        public TpTimeEntryService.UpdateTimeEntryFilterResponse UpdateTimeEntryFilter(TpTimeEntryService.UpdateTimeEntryFilterRequest request) {
            return base.Channel.UpdateTimeEntryFilter(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.UpdateTimeEntryFilterResponse> UpdateTimeEntryFilterAsync(TpTimeEntryService.UpdateTimeEntryFilterRequest request) {
            return base.Channel.UpdateTimeEntryFilterAsync(request);
        }
        
        public TpTimeEntryService.BatchFilterUpdateResponse BatchFilterUpdate(TpTimeEntryService.BatchFilterUpdateRequest request) {
            return base.Channel.BatchFilterUpdate(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.BatchFilterUpdateResponse> BatchFilterUpdateAsync(TpTimeEntryService.BatchFilterUpdateRequest request) {
            return base.Channel.BatchFilterUpdateAsync(request);
        }
        
        public TpTimeEntryService.ValidatePermissionOfTimeEntryResponse ValidatePermissionOfTimeEntry(TpTimeEntryService.ValidatePermissionOfTimeEntryRequest request) {
            return base.Channel.ValidatePermissionOfTimeEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ValidatePermissionOfTimeEntryResponse> ValidatePermissionOfTimeEntryAsync(TpTimeEntryService.ValidatePermissionOfTimeEntryRequest request) {
            return base.Channel.ValidatePermissionOfTimeEntryAsync(request);
        }
        
        public TpTimeEntryService.SetOvertimeLimitResponse SetOvertimeLimit(TpTimeEntryService.SetOvertimeLimitRequest request) {
            return base.Channel.SetOvertimeLimit(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.SetOvertimeLimitResponse> SetOvertimeLimitAsync(TpTimeEntryService.SetOvertimeLimitRequest request) {
            return base.Channel.SetOvertimeLimitAsync(request);
        }
        
        public TpTimeEntryService.DeleteOvertimeLimitEntryResponse DeleteOvertimeLimitEntry(TpTimeEntryService.DeleteOvertimeLimitEntryRequest request) {
            return base.Channel.DeleteOvertimeLimitEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteOvertimeLimitEntryResponse> DeleteOvertimeLimitEntryAsync(TpTimeEntryService.DeleteOvertimeLimitEntryRequest request) {
            return base.Channel.DeleteOvertimeLimitEntryAsync(request);
        }
        
        public TpTimeEntryService.ConvertOvertimeAndLeaveResponse ConvertOvertimeAndLeave(TpTimeEntryService.ConvertOvertimeAndLeaveRequest request) {
            return base.Channel.ConvertOvertimeAndLeave(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.ConvertOvertimeAndLeaveResponse> ConvertOvertimeAndLeaveAsync(TpTimeEntryService.ConvertOvertimeAndLeaveRequest request) {
            return base.Channel.ConvertOvertimeAndLeaveAsync(request);
        }
        
        public TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryResponse DeleteConvertOvertimeAndLeaveEntry(TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryRequest request) {
            return base.Channel.DeleteConvertOvertimeAndLeaveEntry(request);
        }
        
        public System.Threading.Tasks.Task<TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryResponse> DeleteConvertOvertimeAndLeaveEntryAsync(TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryRequest request) {
            return base.Channel.DeleteConvertOvertimeAndLeaveEntryAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryService1)) {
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
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpTimeEntries.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_ITimeEntryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpTimeEntries.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpTimeEntries.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_ITimeEntryService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpTimeEntries.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        public enum EndpointConfiguration {
            
            WSHttpBinding_ITimeEntryService,
            
            WSHttpBinding_ITimeEntryService1,
            
            BasicHttpBinding_ITimeEntryService,
            
            BasicHttpBinding_ITimeEntryService1,
        }
    }
}
