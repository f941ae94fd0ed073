namespace TpReportService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportProjectTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportProjectTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchDto;
        
        public GetReportProjectTimesRequest() {
        }
        
        public GetReportProjectTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportProjectTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportProjectTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectTimeDto> GetReportProjectTimesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportProjectTimesResponse() {
        }
        
        public GetReportProjectTimesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectTimeDto> GetReportProjectTimesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportProjectTimesResult = GetReportProjectTimesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDSGVOInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportDSGVOInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto;
        
        public GetReportDSGVOInfoRequest() {
        }
        
        public GetReportDSGVOInfoRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.authentication = authentication;
            this.userSearchDto = userSearchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportDSGVOInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportDSGVOInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportDSGVOInfoDto> GetReportDSGVOInfoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportDSGVOInfoResponse() {
        }
        
        public GetReportDSGVOInfoResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportDSGVOInfoDto> GetReportDSGVOInfoResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportDSGVOInfoResult = GetReportDSGVOInfoResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportCustomers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportCustomersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto customerSearchDto;
        
        public GetReportCustomersRequest() {
        }
        
        public GetReportCustomersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto customerSearchDto) {
            this.authentication = authentication;
            this.customerSearchDto = customerSearchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportCustomersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportCustomersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportCustomerDto> GetReportCustomersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportCustomersResponse() {
        }
        
        public GetReportCustomersResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportCustomerDto> GetReportCustomersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportCustomersResult = GetReportCustomersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportProjectsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchDto;
        
        public GetReportProjectsRequest() {
        }
        
        public GetReportProjectsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ProjectService.Dto.ProjectSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportProjectsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectDto> GetReportProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportProjectsResponse() {
        }
        
        public GetReportProjectsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectDto> GetReportProjectsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportProjectsResult = GetReportProjectsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto;
        
        public GetReportUsersRequest() {
        }
        
        public GetReportUsersRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportUserDto> GetReportUsersResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportUsersResponse() {
        }
        
        public GetReportUsersResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportUserDto> GetReportUsersResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportUsersResult = GetReportUsersResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserAttendance", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserAttendanceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto;
        
        public GetUserAttendanceRequest() {
        }
        
        public GetUserAttendanceRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserAttendanceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUserAttendanceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportAttendanceDto> GetUserAttendanceResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetUserAttendanceResponse() {
        }
        
        public GetUserAttendanceResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportAttendanceDto> GetUserAttendanceResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetUserAttendanceResult = GetUserAttendanceResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalaryTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSalaryTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime monthToExport;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto;
        
        public GetSalaryTimesRequest() {
        }
        
        public GetSalaryTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime monthToExport, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            this.authentication = authentication;
            this.monthToExport = monthToExport;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalaryTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSalaryTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSalaryTimeDto> GetSalaryTimesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetSalaryTimesResponse() {
        }
        
        public GetSalaryTimesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSalaryTimeDto> GetSalaryTimesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetSalaryTimesResult = GetSalaryTimesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSalaryTimes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExportSalaryTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime monthToExport;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Guid userGroupId;
        
        public ExportSalaryTimesRequest() {
        }
        
        public ExportSalaryTimesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime monthToExport, System.Guid userGroupId) {
            this.authentication = authentication;
            this.monthToExport = monthToExport;
            this.userGroupId = userGroupId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExportSalaryTimesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ExportSalaryTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSalaryTimeDto> ExportSalaryTimesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public ExportSalaryTimesResponse() {
        }
        
        public ExportSalaryTimesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSalaryTimeDto> ExportSalaryTimesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.ExportSalaryTimesResult = ExportSalaryTimesResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportUserGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportUserGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto searchDto;
        
        public GetReportUserGroupsRequest() {
        }
        
        public GetReportUserGroupsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.UserGroupService.Dto.UserGroupSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportUserGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportUserGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportUserGroupDto> GetReportUserGroupsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportUserGroupsResponse() {
        }
        
        public GetReportUserGroupsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportUserGroupDto> GetReportUserGroupsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportUserGroupsResult = GetReportUserGroupsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuditFieldModifications", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAuditFieldModificationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuditTrailService.Dto.AuditDataSearchDto searchDto;
        
        public GetAuditFieldModificationsRequest() {
        }
        
        public GetAuditFieldModificationsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuditTrailService.Dto.AuditDataSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuditFieldModificationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAuditFieldModificationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportAuditFieldModificationDto> GetAuditFieldModificationsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetAuditFieldModificationsResponse() {
        }
        
        public GetAuditFieldModificationsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportAuditFieldModificationDto> GetAuditFieldModificationsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetAuditFieldModificationsResult = GetAuditFieldModificationsResult;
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
