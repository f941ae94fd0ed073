namespace TpLoggingService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchActiveTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchActiveTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search;
        
        public SearchActiveTimeEntriesRequest() {
        }
        
        public SearchActiveTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntrySearchDto search) {
            this.authentication = authentication;
            this.search = search;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchActiveTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchActiveTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> SearchActiveTimeEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchActiveTimeEntriesResponse() {
        }
        
        public SearchActiveTimeEntriesResponse(System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto> SearchActiveTimeEntriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchActiveTimeEntriesResult = SearchActiveTimeEntriesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EndLogging", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EndLoggingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> endTime;
        
        public EndLoggingRequest() {
        }
        
        public EndLoggingRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.GeoLocationDto geoLocation, System.Nullable<System.DateTime> endTime) {
            this.authentication = authentication;
            this.geoLocation = geoLocation;
            this.endTime = endTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="EndLoggingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class EndLoggingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndLoggingResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.TimeSpan> committedWorkTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries;
        
        public EndLoggingResponse() {
        }
        
        public EndLoggingResponse(TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto EndLoggingResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.Nullable<System.TimeSpan> committedWorkTime, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> todayEntries) {
            this.EndLoggingResult = EndLoggingResult;
            this.fault = fault;
            this.committedWorkTime = committedWorkTime;
            this.todayEntries = todayEntries;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelLogging", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancelLoggingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public CancelLoggingRequest() {
        }
        
        public CancelLoggingRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelLoggingResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CancelLoggingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public CancelLoggingResponse() {
        }
        
        public CancelLoggingResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAttendanceState", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAttendanceStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Enums.Reporting.AttendanceState attendanceState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<System.DateTime> informationalChangeTime;
        
        public SetAttendanceStateRequest() {
        }
        
        public SetAttendanceStateRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Enums.Reporting.AttendanceState attendanceState, System.Nullable<System.DateTime> informationalChangeTime) {
            this.authentication = authentication;
            this.attendanceState = attendanceState;
            this.informationalChangeTime = informationalChangeTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAttendanceStateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SetAttendanceStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SetAttendanceStateResponse() {
        }
        
        public SetAttendanceStateResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchLoggingSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchLoggingSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto;
        
        public SearchLoggingSettingsRequest() {
        }
        
        public SearchLoggingSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.authentication = authentication;
            this.userSearchDto = userSearchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchLoggingSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchLoggingSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> SearchLoggingSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SearchLoggingSettingsResponse() {
        }
        
        public SearchLoggingSettingsResponse(System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryLoggingService.Dto.LoggingSettingsDto> SearchLoggingSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SearchLoggingSettingsResult = SearchLoggingSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveActiveTimeEntry", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveActiveTimeEntryRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry;
        
        public ValidateAndSaveActiveTimeEntryRequest() {
        }
        
        public ValidateAndSaveActiveTimeEntryRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto activeTimeEntry) {
            this.authentication = authentication;
            this.activeTimeEntry = activeTimeEntry;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ValidateAndSaveActiveTimeEntryResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ValidateAndSaveActiveTimeEntryResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveActiveTimeEntryResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ValidateAndSaveActiveTimeEntryResponse() {
        }
        
        public ValidateAndSaveActiveTimeEntryResponse(TellaLin.Core.Services.TimeEntryLoggingService.Dto.ActiveTimeEntryDto ValidateAndSaveActiveTimeEntryResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ValidateAndSaveActiveTimeEntryResult = ValidateAndSaveActiveTimeEntryResult;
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
