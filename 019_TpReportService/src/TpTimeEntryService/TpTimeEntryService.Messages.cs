namespace TpTimeEntryService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateNewTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime date;
        
        public CreateNewTimeEntryRequest() {
        }
        
        public CreateNewTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date) {
            this.authentication = authentication;
            this.date = date;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateNewTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateNewTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateNewTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CreateNewTimeEntryResponse() {
        }
        
        public CreateNewTimeEntryResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateNewTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.CreateNewTimeEntryResult = CreateNewTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBreakTimeDummy", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateBreakTimeDummyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startBreak;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endBreak;
        
        public CreateBreakTimeDummyRequest() {
        }
        
        public CreateBreakTimeDummyRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startBreak, System.DateTime endBreak) {
            this.authentication = authentication;
            this.startBreak = startBreak;
            this.endBreak = endBreak;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBreakTimeDummyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateBreakTimeDummyResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateBreakTimeDummyResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CreateBreakTimeDummyResponse() {
        }
        
        public CreateBreakTimeDummyResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateBreakTimeDummyResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.CreateBreakTimeDummyResult = CreateBreakTimeDummyResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultBreakForIdentity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDefaultBreakForIdentityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime date;
        
        public GetDefaultBreakForIdentityRequest() {
        }
        
        public GetDefaultBreakForIdentityRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date) {
            this.authentication = authentication;
            this.date = date;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultBreakForIdentityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDefaultBreakForIdentityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public double GetDefaultBreakForIdentityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetDefaultBreakForIdentityResponse() {
        }
        
        public GetDefaultBreakForIdentityResponse(double GetDefaultBreakForIdentityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetDefaultBreakForIdentityResult = GetDefaultBreakForIdentityResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search;
        
        public SearchTimeEntriesRequest() {
        }
        
        public SearchTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search) {
            this.authentication = authentication;
            this.search = search;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> SearchTimeEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchTimeEntriesResponse() {
        }
        
        public SearchTimeEntriesResponse(System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> SearchTimeEntriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchTimeEntriesResult = SearchTimeEntriesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        public DeleteTimeEntriesRequest() {
        }
        
        public DeleteTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteTimeEntriesResponse() {
        }
        
        public DeleteTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntriesInRange", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesInRangeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public DeleteTimeEntriesInRangeRequest() {
        }
        
        public DeleteTimeEntriesInRangeRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.startDate = startDate;
            this.endDate = endDate;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntriesInRangeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesInRangeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteTimeEntriesInRangeResponse() {
        }
        
        public DeleteTimeEntriesInRangeResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntriesAtDates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesAtDatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.DateTime> dates;
        
        public DeleteTimeEntriesAtDatesRequest() {
        }
        
        public DeleteTimeEntriesAtDatesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates) {
            this.authentication = authentication;
            this.dates = dates;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntriesAtDatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntriesAtDatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteTimeEntriesAtDatesResponse() {
        }
        
        public DeleteTimeEntriesAtDatesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry;
        
        public ValidateAndSaveTimeEntryRequest() {
        }
        
        public ValidateAndSaveTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveTimeEntryResponse() {
        }
        
        public ValidateAndSaveTimeEntryResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveTimeEntryResult = ValidateAndSaveTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntrySeries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntrySeriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries;
        
        public ValidateAndSaveTimeEntrySeriesRequest() {
        }
        
        public ValidateAndSaveTimeEntrySeriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries) {
            this.authentication = authentication;
            this.timeEntrySeries = timeEntrySeries;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntrySeriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntrySeriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveTimeEntrySeriesResponse() {
        }
        
        public ValidateAndSaveTimeEntrySeriesResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveTimeEntrySeriesResult = ValidateAndSaveTimeEntrySeriesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntrySeriesMultipleUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntrySeriesMultipleUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public ValidateAndSaveTimeEntrySeriesMultipleUsersRequest() {
        }
        
        public ValidateAndSaveTimeEntrySeriesMultipleUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.timeEntrySeries = timeEntrySeries;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntrySeriesMultipleUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntrySeriesMultipleUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveTimeEntrySeriesMultipleUsersResponse() {
        }
        
        public ValidateAndSaveTimeEntrySeriesMultipleUsersResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveTimeEntrySeriesMultipleUsersResult = ValidateAndSaveTimeEntrySeriesMultipleUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntryCopies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryCopiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry;
        
        public ValidateAndSaveTimeEntryCopiesRequest() {
        }
        
        public ValidateAndSaveTimeEntryCopiesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntryCopiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryCopiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveTimeEntryCopiesResponse() {
        }
        
        public ValidateAndSaveTimeEntryCopiesResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveTimeEntryCopiesResult = ValidateAndSaveTimeEntryCopiesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntryCopiesMultipleUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryCopiesMultipleUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public ValidateAndSaveTimeEntryCopiesMultipleUsersRequest() {
        }
        
        public ValidateAndSaveTimeEntryCopiesMultipleUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveTimeEntryCopiesMultipleUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveTimeEntryCopiesMultipleUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveTimeEntryCopiesMultipleUsersResponse() {
        }
        
        public ValidateAndSaveTimeEntryCopiesMultipleUsersResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveTimeEntryCopiesMultipleUsersResult = ValidateAndSaveTimeEntryCopiesMultipleUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveRestrictedTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveRestrictedTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry;
        
        public ValidateAndSaveRestrictedTimeEntryRequest() {
        }
        
        public ValidateAndSaveRestrictedTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveRestrictedTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveRestrictedTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveRestrictedTimeEntryResponse() {
        }
        
        public ValidateAndSaveRestrictedTimeEntryResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveRestrictedTimeEntryResult = ValidateAndSaveRestrictedTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveBreakReplacement", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveBreakReplacementRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry;
        
        public ValidateAndSaveBreakReplacementRequest() {
        }
        
        public ValidateAndSaveBreakReplacementRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveBreakReplacementResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveBreakReplacementResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveBreakReplacementResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveBreakReplacementResponse() {
        }
        
        public ValidateAndSaveBreakReplacementResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveBreakReplacementResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveBreakReplacementResult = ValidateAndSaveBreakReplacementResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTimeEntriesToCustomer", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignTimeEntriesToCustomerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid customerId;
        
        public AssignTimeEntriesToCustomerRequest() {
        }
        
        public AssignTimeEntriesToCustomerRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
            this.customerId = customerId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTimeEntriesToCustomerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignTimeEntriesToCustomerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public AssignTimeEntriesToCustomerResponse() {
        }
        
        public AssignTimeEntriesToCustomerResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTimeEntriesToProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignTimeEntriesToProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid projectId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Guid taskId;
        
        public AssignTimeEntriesToProjectsRequest() {
        }
        
        public AssignTimeEntriesToProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
            this.projectId = projectId;
            this.taskId = taskId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignTimeEntriesToProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignTimeEntriesToProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public AssignTimeEntriesToProjectsResponse() {
        }
        
        public AssignTimeEntriesToProjectsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignAdditionsToTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignAdditionsToTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string description;
        
        public AssignAdditionsToTimeEntriesRequest() {
        }
        
        public AssignAdditionsToTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContents, string description) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
            this.customFieldContents = customFieldContents;
            this.description = description;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AssignAdditionsToTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AssignAdditionsToTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public AssignAdditionsToTimeEntriesResponse() {
        }
        
        public AssignAdditionsToTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveAttendanceTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApproveAttendanceTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        public ApproveAttendanceTimesRequest() {
        }
        
        public ApproveAttendanceTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveAttendanceTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApproveAttendanceTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ApproveAttendanceTimesResponse() {
        }
        
        public ApproveAttendanceTimesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineAttendanceTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineAttendanceTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string declineReason;
        
        public DeclineAttendanceTimesRequest() {
        }
        
        public DeclineAttendanceTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, string declineReason) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
            this.declineReason = declineReason;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineAttendanceTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineAttendanceTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeclineAttendanceTimesResponse() {
        }
        
        public DeclineAttendanceTimesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveProjectTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApproveProjectTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        public ApproveProjectTimesRequest() {
        }
        
        public ApproveProjectTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApproveProjectTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApproveProjectTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ApproveProjectTimesResponse() {
        }
        
        public ApproveProjectTimesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineProjectTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineProjectTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string declineReason;
        
        public DeclineProjectTimesRequest() {
        }
        
        public DeclineProjectTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, string declineReason) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
            this.declineReason = declineReason;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineProjectTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineProjectTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeclineProjectTimesResponse() {
        }
        
        public DeclineProjectTimesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> timeEntryIds;
        
        public LoadTimeEntriesRequest() {
        }
        
        public LoadTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds) {
            this.authentication = authentication;
            this.timeEntryIds = timeEntryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> LoadTimeEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadTimeEntriesResponse() {
        }
        
        public LoadTimeEntriesResponse(System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> LoadTimeEntriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadTimeEntriesResult = LoadTimeEntriesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTimeEntryOverlapping", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckTimeEntryOverlappingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping;
        
        public CheckTimeEntryOverlappingRequest() {
        }
        
        public CheckTimeEntryOverlappingRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping) {
            this.authentication = authentication;
            this.entryToCheckOverlapping = entryToCheckOverlapping;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTimeEntryOverlappingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CheckTimeEntryOverlappingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool CheckTimeEntryOverlappingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CheckTimeEntryOverlappingResponse() {
        }
        
        public CheckTimeEntryOverlappingResponse(bool CheckTimeEntryOverlappingResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.CheckTimeEntryOverlappingResult = CheckTimeEntryOverlappingResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> entriesToCopy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime insertAt;
        
        public CopyTimeEntriesRequest() {
        }
        
        public CopyTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt) {
            this.authentication = authentication;
            this.entriesToCopy = entriesToCopy;
            this.insertAt = insertAt;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CopyTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CopyTimeEntriesResponse() {
        }
        
        public CopyTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class MarkTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> selectedIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs;
        
        public MarkTimeEntriesRequest() {
        }
        
        public MarkTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs) {
            this.authentication = authentication;
            this.selectedIds = selectedIds;
            this.markAs = markAs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class MarkTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public MarkTimeEntriesResponse() {
        }
        
        public MarkTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnmarkTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnmarkTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> selectedIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs;
        
        public UnmarkTimeEntriesRequest() {
        }
        
        public UnmarkTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs) {
            this.authentication = authentication;
            this.selectedIds = selectedIds;
            this.markAs = markAs;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnmarkTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnmarkTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public UnmarkTimeEntriesResponse() {
        }
        
        public UnmarkTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> rows;
        
        public ImportTimeEntriesRequest() {
        }
        
        public ImportTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> rows) {
            this.authentication = authentication;
            this.rows = rows;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ImportTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ImportTimeEntriesResponse() {
        }
        
        public ImportTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SplitTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SplitTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid timeEntryId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool closeActiveTimeEntry;
        
        public SplitTimeEntryRequest() {
        }
        
        public SplitTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry) {
            this.authentication = authentication;
            this.timeEntryId = timeEntryId;
            this.timeEntries = timeEntries;
            this.closeActiveTimeEntry = closeActiveTimeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SplitTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SplitTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SplitTimeEntryResponse() {
        }
        
        public SplitTimeEntryResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTimeEntryFilter", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveTimeEntryFilterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto timeEntryFilter;
        
        public SaveTimeEntryFilterRequest() {
        }
        
        public SaveTimeEntryFilterRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto timeEntryFilter) {
            this.authentication = authentication;
            this.timeEntryFilter = timeEntryFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTimeEntryFilterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveTimeEntryFilterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto SaveTimeEntryFilterResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveTimeEntryFilterResponse() {
        }
        
        public SaveTimeEntryFilterResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto SaveTimeEntryFilterResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveTimeEntryFilterResult = SaveTimeEntryFilterResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeEntryFilter", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeEntryFilterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid timeEntrySearchId;
        
        public LoadTimeEntryFilterRequest() {
        }
        
        public LoadTimeEntryFilterRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntrySearchId) {
            this.authentication = authentication;
            this.timeEntrySearchId = timeEntrySearchId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeEntryFilterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeEntryFilterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto LoadTimeEntryFilterResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadTimeEntryFilterResponse() {
        }
        
        public LoadTimeEntryFilterResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto LoadTimeEntryFilterResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadTimeEntryFilterResult = LoadTimeEntryFilterResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchTimeEntryFilters", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchTimeEntryFiltersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryFilterSearchDto searchFilterCriteria;
        
        public SearchTimeEntryFiltersRequest() {
        }
        
        public SearchTimeEntryFiltersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryFilterSearchDto searchFilterCriteria) {
            this.authentication = authentication;
            this.searchFilterCriteria = searchFilterCriteria;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchTimeEntryFiltersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchTimeEntryFiltersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> SearchTimeEntryFiltersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchTimeEntryFiltersResponse() {
        }
        
        public SearchTimeEntryFiltersResponse(System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> SearchTimeEntryFiltersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchTimeEntryFiltersResult = SearchTimeEntryFiltersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntryFilter", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntryFilterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid filterId;
        
        public DeleteTimeEntryFilterRequest() {
        }
        
        public DeleteTimeEntryFilterRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid filterId) {
            this.authentication = authentication;
            this.filterId = filterId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeEntryFilterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteTimeEntryFilterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntryFilterResult;
        
        public DeleteTimeEntryFilterResponse() {
        }
        
        public DeleteTimeEntryFilterResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntryFilterResult) {
            this.DeleteTimeEntryFilterResult = DeleteTimeEntryFilterResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTimeEntryFilter", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateTimeEntryFilterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto filter;
        
        public UpdateTimeEntryFilterRequest() {
        }
        
        public UpdateTimeEntryFilterRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto filter) {
            this.authentication = authentication;
            this.filter = filter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTimeEntryFilterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateTimeEntryFilterResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto UpdateTimeEntryFilterResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public UpdateTimeEntryFilterResponse() {
        }
        
        public UpdateTimeEntryFilterResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto UpdateTimeEntryFilterResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.UpdateTimeEntryFilterResult = UpdateTimeEntryFilterResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchFilterUpdate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BatchFilterUpdateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> privateFilters;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> publicFilters;
        
        public BatchFilterUpdateRequest() {
        }
        
        public BatchFilterUpdateRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> publicFilters) {
            this.authentication = authentication;
            this.privateFilters = privateFilters;
            this.publicFilters = publicFilters;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BatchFilterUpdateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BatchFilterUpdateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault BatchFilterUpdateResult;
        
        public BatchFilterUpdateResponse() {
        }
        
        public BatchFilterUpdateResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault BatchFilterUpdateResult) {
            this.BatchFilterUpdateResult = BatchFilterUpdateResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidatePermissionOfTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidatePermissionOfTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry;
        
        public ValidatePermissionOfTimeEntryRequest() {
        }
        
        public ValidatePermissionOfTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry) {
            this.authentication = authentication;
            this.timeEntry = timeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidatePermissionOfTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidatePermissionOfTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidatePermissionOfTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidatePermissionOfTimeEntryResponse() {
        }
        
        public ValidatePermissionOfTimeEntryResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidatePermissionOfTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidatePermissionOfTimeEntryResult = ValidatePermissionOfTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOvertimeLimit", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOvertimeLimitRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Core.Services.TimeEntryService.Dto.SetOvertimeLimitDto overtimeLimitDto;
        
        public SetOvertimeLimitRequest() {
        }
        
        public SetOvertimeLimitRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, TellaLin.Core.Services.TimeEntryService.Dto.SetOvertimeLimitDto overtimeLimitDto) {
            this.authentication = authentication;
            this.userIds = userIds;
            this.overtimeLimitDto = overtimeLimitDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetOvertimeLimitResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetOvertimeLimitResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SetOvertimeLimitResponse() {
        }
        
        public SetOvertimeLimitResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteOvertimeLimitEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteOvertimeLimitEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime date;
        
        public DeleteOvertimeLimitEntryRequest() {
        }
        
        public DeleteOvertimeLimitEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.DateTime date) {
            this.authentication = authentication;
            this.userIds = userIds;
            this.date = date;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteOvertimeLimitEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteOvertimeLimitEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteOvertimeLimitEntryResponse() {
        }
        
        public DeleteOvertimeLimitEntryResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertOvertimeAndLeave", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConvertOvertimeAndLeaveRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Core.Services.TimeEntryService.Dto.ConvertOvertimeAndLeaveDto overtimeAndLeaveDto;
        
        public ConvertOvertimeAndLeaveRequest() {
        }
        
        public ConvertOvertimeAndLeaveRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, TellaLin.Core.Services.TimeEntryService.Dto.ConvertOvertimeAndLeaveDto overtimeAndLeaveDto) {
            this.authentication = authentication;
            this.userIds = userIds;
            this.overtimeAndLeaveDto = overtimeAndLeaveDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ConvertOvertimeAndLeaveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ConvertOvertimeAndLeaveResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ConvertOvertimeAndLeaveResponse() {
        }
        
        public ConvertOvertimeAndLeaveResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConvertOvertimeAndLeaveEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConvertOvertimeAndLeaveEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime date;
        
        public DeleteConvertOvertimeAndLeaveEntryRequest() {
        }
        
        public DeleteConvertOvertimeAndLeaveEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, System.DateTime date) {
            this.authentication = authentication;
            this.userIds = userIds;
            this.date = date;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConvertOvertimeAndLeaveEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteConvertOvertimeAndLeaveEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteConvertOvertimeAndLeaveEntryResponse() {
        }
        
        public DeleteConvertOvertimeAndLeaveEntryResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
}
