namespace TpSummaryService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDailySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDailySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        public LoadDailySummariesRequest() {
        }
        
        public LoadDailySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            this.authentication = authentication;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDailySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDailySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> LoadDailySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadDailySummariesResponse() {
        }
        
        public LoadDailySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.DailySummaryDto> LoadDailySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadDailySummariesResult = LoadDailySummariesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthlySummary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthlySummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> referenceDate;
        
        public LoadMonthlySummaryRequest() {
        }
        
        public LoadMonthlySummaryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.authentication = authentication;
            this.referenceDate = referenceDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthlySummaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthlySummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto LoadMonthlySummaryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadMonthlySummaryResponse() {
        }
        
        public LoadMonthlySummaryResponse(TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto LoadMonthlySummaryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadMonthlySummaryResult = LoadMonthlySummaryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAllMonthlySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAllMonthlySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadAllMonthlySummariesRequest() {
        }
        
        public LoadAllMonthlySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAllMonthlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAllMonthlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadAllMonthlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadAllMonthlySummariesResponse() {
        }
        
        public LoadAllMonthlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadAllMonthlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadAllMonthlySummariesResult = LoadAllMonthlySummariesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchMonthlySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchMonthlySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto;
        
        public SearchMonthlySummariesRequest() {
        }
        
        public SearchMonthlySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchMonthlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchMonthlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> SearchMonthlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchMonthlySummariesResponse() {
        }
        
        public SearchMonthlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> SearchMonthlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchMonthlySummariesResult = SearchMonthlySummariesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthlySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthlySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> summaryIds;
        
        public LoadMonthlySummariesRequest() {
        }
        
        public LoadMonthlySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> summaryIds) {
            this.authentication = authentication;
            this.summaryIds = summaryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadMonthlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadMonthlySummariesResponse() {
        }
        
        public LoadMonthlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto> LoadMonthlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadMonthlySummariesResult = LoadMonthlySummariesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryLocks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSummaryLocksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter;
        
        public GetSummaryLocksRequest() {
        }
        
        public GetSummaryLocksRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter) {
            this.authentication = authentication;
            this.userFilter = userFilter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSummaryLocksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSummaryLocksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> GetSummaryLocksResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetSummaryLocksResponse() {
        }
        
        public GetSummaryLocksResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.SummaryLockDto> GetSummaryLocksResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetSummaryLocksResult = GetSummaryLocksResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSummaryLocks", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetSummaryLocksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> lockedUpTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public SetSummaryLocksRequest() {
        }
        
        public SetSummaryLocksRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> lockedUpTo, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.lockedUpTo = lockedUpTo;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetSummaryLocksResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetSummaryLocksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<System.Guid> SetSummaryLocksResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SetSummaryLocksResponse() {
        }
        
        public SetSummaryLocksResponse(System.Collections.Generic.List<System.Guid> SetSummaryLocksResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SetSummaryLocksResult = SetSummaryLocksResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeAccounts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeAccountsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> referenceDate;
        
        public LoadTimeAccountsRequest() {
        }
        
        public LoadTimeAccountsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearch, System.Nullable<System.DateTime> referenceDate) {
            this.authentication = authentication;
            this.userSearch = userSearch;
            this.referenceDate = referenceDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadTimeAccountsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadTimeAccountsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> LoadTimeAccountsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadTimeAccountsResponse() {
        }
        
        public LoadTimeAccountsResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.TimeAccountDto> LoadTimeAccountsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadTimeAccountsResult = LoadTimeAccountsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadYearlySummary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadYearlySummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<System.DateTime> referenceDate;
        
        public LoadYearlySummaryRequest() {
        }
        
        public LoadYearlySummaryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Nullable<System.DateTime> referenceDate) {
            this.authentication = authentication;
            this.referenceDate = referenceDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadYearlySummaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadYearlySummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummaryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadYearlySummaryResponse() {
        }
        
        public LoadYearlySummaryResponse(TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummaryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadYearlySummaryResult = LoadYearlySummaryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadYearlySummaryByYear", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadYearlySummaryByYearRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int year;
        
        public LoadYearlySummaryByYearRequest() {
        }
        
        public LoadYearlySummaryByYearRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int year) {
            this.authentication = authentication;
            this.year = year;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadYearlySummaryByYearResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadYearlySummaryByYearResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummaryByYearResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadYearlySummaryByYearResponse() {
        }
        
        public LoadYearlySummaryByYearResponse(TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto LoadYearlySummaryByYearResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadYearlySummaryByYearResult = LoadYearlySummaryByYearResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAllYearlySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAllYearlySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadAllYearlySummariesRequest() {
        }
        
        public LoadAllYearlySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAllYearlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAllYearlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> LoadAllYearlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadAllYearlySummariesResponse() {
        }
        
        public LoadAllYearlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto> LoadAllYearlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadAllYearlySummariesResult = LoadAllYearlySummariesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMonthlySummary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMonthlySummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary;
        
        public SaveMonthlySummaryRequest() {
        }
        
        public SaveMonthlySummaryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.MonthlySummarySaveDto summary) {
            this.authentication = authentication;
            this.summary = summary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMonthlySummaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMonthlySummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto SaveMonthlySummaryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveMonthlySummaryResponse() {
        }
        
        public SaveMonthlySummaryResponse(TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto SaveMonthlySummaryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveMonthlySummaryResult = SaveMonthlySummaryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveYearlySummary", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveYearlySummaryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary;
        
        public SaveYearlySummaryRequest() {
        }
        
        public SaveYearlySummaryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.SummaryService.Dto.YearlySummarySaveDto summary) {
            this.authentication = authentication;
            this.summary = summary;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveYearlySummaryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveYearlySummaryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto SaveYearlySummaryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveYearlySummaryResponse() {
        }
        
        public SaveYearlySummaryResponse(TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto SaveYearlySummaryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveYearlySummaryResult = SaveYearlySummaryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReCalculateAllSummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReCalculateAllSummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> referenceDate;
        
        public ReCalculateAllSummariesRequest() {
        }
        
        public ReCalculateAllSummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userFilter, System.Nullable<System.DateTime> referenceDate) {
            this.authentication = authentication;
            this.userFilter = userFilter;
            this.referenceDate = referenceDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReCalculateAllSummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReCalculateAllSummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ReCalculateAllSummariesResponse() {
        }
        
        public ReCalculateAllSummariesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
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
}
