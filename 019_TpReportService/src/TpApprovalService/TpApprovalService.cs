namespace TpApprovalService
{


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOpenProjectTimeApprovalsForIdentity", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetOpenProjectTimeApprovalsForIdentityRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;

        public GetOpenProjectTimeApprovalsForIdentityRequest()
        {
        }

        public GetOpenProjectTimeApprovalsForIdentityRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.authentication = authentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOpenProjectTimeApprovalsForIdentityResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetOpenProjectTimeApprovalsForIdentityResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ProjectTimeApprovalItemDto> GetOpenProjectTimeApprovalsForIdentityResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;

        public GetOpenProjectTimeApprovalsForIdentityResponse()
        {
        }

        public GetOpenProjectTimeApprovalsForIdentityResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ProjectTimeApprovalItemDto> GetOpenProjectTimeApprovalsForIdentityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetOpenProjectTimeApprovalsForIdentityResult = GetOpenProjectTimeApprovalsForIdentityResult;
            this.fault = fault;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOpenWorkTimeApprovalsForIdentity", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetOpenWorkTimeApprovalsForIdentityRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public System.Guid selectedOrgaUnitId;

        public GetOpenWorkTimeApprovalsForIdentityRequest()
        {
        }

        public GetOpenWorkTimeApprovalsForIdentityRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid selectedOrgaUnitId)
        {
            this.authentication = authentication;
            this.selectedOrgaUnitId = selectedOrgaUnitId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOpenWorkTimeApprovalsForIdentityResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetOpenWorkTimeApprovalsForIdentityResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.WorkTimeApprovalItemDto> GetOpenWorkTimeApprovalsForIdentityResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;

        public GetOpenWorkTimeApprovalsForIdentityResponse()
        {
        }

        public GetOpenWorkTimeApprovalsForIdentityResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.WorkTimeApprovalItemDto> GetOpenWorkTimeApprovalsForIdentityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetOpenWorkTimeApprovalsForIdentityResult = GetOpenWorkTimeApprovalsForIdentityResult;
            this.fault = fault;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCoverPersons", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCoverPersonsRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public System.Collections.Generic.List<System.Guid> userIds;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public TellaLin.Enums.Approval.ApprovalOrigin origin;

        public GetCoverPersonsRequest()
        {
        }

        public GetCoverPersonsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, TellaLin.Enums.Approval.ApprovalOrigin origin)
        {
            this.authentication = authentication;
            this.userIds = userIds;
            this.origin = origin;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCoverPersonsResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetCoverPersonsResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> GetCoverPersonsResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;

        public GetCoverPersonsResponse()
        {
        }

        public GetCoverPersonsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> GetCoverPersonsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetCoverPersonsResult = GetCoverPersonsResult;
            this.fault = fault;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAvailableCoverPersonForIdentity", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAvailableCoverPersonForIdentityRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;

        public GetAvailableCoverPersonForIdentityRequest()
        {
        }

        public GetAvailableCoverPersonForIdentityRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.authentication = authentication;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAvailableCoverPersonForIdentityResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class GetAvailableCoverPersonForIdentityResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> GetAvailableCoverPersonForIdentityResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;

        public GetAvailableCoverPersonForIdentityResponse()
        {
        }

        public GetAvailableCoverPersonForIdentityResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> GetAvailableCoverPersonForIdentityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetAvailableCoverPersonForIdentityResult = GetAvailableCoverPersonForIdentityResult;
            this.fault = fault;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCoverPersons", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveCoverPersonsRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonSaveDto> coverPersons;

        public SaveCoverPersonsRequest()
        {
        }

        public SaveCoverPersonsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonSaveDto> coverPersons)
        {
            this.authentication = authentication;
            this.coverPersons = coverPersons;
        }
    }
}
