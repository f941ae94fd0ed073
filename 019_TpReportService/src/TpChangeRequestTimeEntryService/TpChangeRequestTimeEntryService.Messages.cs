namespace TpChangeRequestTimeEntryService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangeRequestCountAndDate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChangeRequestCountAndDateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntrySearchDto searchDto;
        
        public GetChangeRequestCountAndDateRequest() {
        }
        
        public GetChangeRequestCountAndDateRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntrySearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangeRequestCountAndDateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChangeRequestCountAndDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Tuple<int, System.DateTime> GetChangeRequestCountAndDateResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetChangeRequestCountAndDateResponse() {
        }
        
        public GetChangeRequestCountAndDateResponse(System.Tuple<int, System.DateTime> GetChangeRequestCountAndDateResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetChangeRequestCountAndDateResult = GetChangeRequestCountAndDateResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchChangeRequestTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchChangeRequestTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntrySearchDto searchDto;
        
        public SearchChangeRequestTimeEntriesRequest() {
        }
        
        public SearchChangeRequestTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntrySearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchChangeRequestTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchChangeRequestTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto> SearchChangeRequestTimeEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchChangeRequestTimeEntriesResponse() {
        }
        
        public SearchChangeRequestTimeEntriesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto> SearchChangeRequestTimeEntriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchChangeRequestTimeEntriesResult = SearchChangeRequestTimeEntriesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllChangeRequestsByApprover", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllChangeRequestsByApproverRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid approverId;
        
        public GetAllChangeRequestsByApproverRequest() {
        }
        
        public GetAllChangeRequestsByApproverRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid approverId) {
            this.authentication = authentication;
            this.approverId = approverId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllChangeRequestsByApproverResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAllChangeRequestsByApproverResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto> GetAllChangeRequestsByApproverResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetAllChangeRequestsByApproverResponse() {
        }
        
        public GetAllChangeRequestsByApproverResponse(System.Collections.Generic.List<TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto> GetAllChangeRequestsByApproverResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetAllChangeRequestsByApproverResult = GetAllChangeRequestsByApproverResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChangeRequestTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteChangeRequestTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> entryIds;
        
        public DeleteChangeRequestTimeEntriesRequest() {
        }
        
        public DeleteChangeRequestTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> entryIds) {
            this.authentication = authentication;
            this.entryIds = entryIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteChangeRequestTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteChangeRequestTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteChangeRequestTimeEntriesResponse() {
        }
        
        public DeleteChangeRequestTimeEntriesResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineChangeRequestTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineChangeRequestTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid crTimeEntryId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string declineReason;
        
        public DeclineChangeRequestTimeEntryRequest() {
        }
        
        public DeclineChangeRequestTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid crTimeEntryId, string declineReason) {
            this.authentication = authentication;
            this.crTimeEntryId = crTimeEntryId;
            this.declineReason = declineReason;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclineChangeRequestTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeclineChangeRequestTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeclineChangeRequestTimeEntryResponse() {
        }
        
        public DeclineChangeRequestTimeEntryResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyChangeRequestTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApplyChangeRequestTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid crTimeEntryId;
        
        public ApplyChangeRequestTimeEntryRequest() {
        }
        
        public ApplyChangeRequestTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid crTimeEntryId) {
            this.authentication = authentication;
            this.crTimeEntryId = crTimeEntryId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ApplyChangeRequestTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ApplyChangeRequestTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto ApplyChangeRequestTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ApplyChangeRequestTimeEntryResponse() {
        }
        
        public ApplyChangeRequestTimeEntryResponse(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto ApplyChangeRequestTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ApplyChangeRequestTimeEntryResult = ApplyChangeRequestTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveChangeRequestTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveChangeRequestTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto crTimeEntry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContents;
        
        public SaveChangeRequestTimeEntryRequest() {
        }
        
        public SaveChangeRequestTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto crTimeEntry, System.Collections.Generic.List<TellaLin.Core.Services.CustomFieldService.Dto.CustomFieldContentDto> customFieldContents) {
            this.authentication = authentication;
            this.crTimeEntry = crTimeEntry;
            this.customFieldContents = customFieldContents;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveChangeRequestTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveChangeRequestTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto SaveChangeRequestTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveChangeRequestTimeEntryResponse() {
        }
        
        public SaveChangeRequestTimeEntryResponse(TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto SaveChangeRequestTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SaveChangeRequestTimeEntryResult = SaveChangeRequestTimeEntryResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangeRequestTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChangeRequestTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Guid crTimeEntryId;
        
        public GetChangeRequestTimeEntryRequest() {
        }
        
        public GetChangeRequestTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid crTimeEntryId) {
            this.authentication = authentication;
            this.crTimeEntryId = crTimeEntryId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChangeRequestTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChangeRequestTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto GetChangeRequestTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetChangeRequestTimeEntryResponse() {
        }
        
        public GetChangeRequestTimeEntryResponse(TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto GetChangeRequestTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetChangeRequestTimeEntryResult = GetChangeRequestTimeEntryResult;
            this.fault = fault;
        }
    }
}
