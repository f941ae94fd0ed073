namespace TpApprovalService
{
    using System;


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
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCoverPersonsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCoverPersonsResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> SaveCoverPersonsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveCoverPersonsResponse()
        {
        }
        
        public SaveCoverPersonsResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.CoverPersonDto> SaveCoverPersonsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.SaveCoverPersonsResult = SaveCoverPersonsResult;
            this.fault = fault;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCoverPersons", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteCoverPersonsRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> approverIds;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Approval.ApprovalOrigin origin;
        
        public DeleteCoverPersonsRequest()
        {
        }
        
        public DeleteCoverPersonsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> approverIds, TellaLin.Enums.Approval.ApprovalOrigin origin)
        {
            this.authentication = authentication;
            this.approverIds = approverIds;
            this.origin = origin;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCoverPersonsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteCoverPersonsResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteCoverPersonsResponse()
        {
        }
        
        public DeleteCoverPersonsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApprovers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetApproversRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Approval.ApprovalOrigin origin;
        
        public GetApproversRequest()
        {
        }
        
        public GetApproversRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, TellaLin.Enums.Approval.ApprovalOrigin origin)
        {
            this.authentication = authentication;
            this.userIds = userIds;
            this.origin = origin;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApproversResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetApproversResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ApproverDto> GetApproversResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetApproversResponse()
        {
        }
        
        public GetApproversResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ApproverDto> GetApproversResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetApproversResult = GetApproversResult;
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveApprover", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveApproverRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ApprovalService.Dto.ApproverSaveDto approver;
        
        public SaveApproverRequest()
        {
        }
        
        public SaveApproverRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ApprovalService.Dto.ApproverSaveDto approver)
        {
            this.authentication = authentication;
            this.approver = approver;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveApproverResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveApproverResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ApprovalService.Dto.ApproverDto SaveApproverResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveApproverResponse()
        {
        }
        
        public SaveApproverResponse(TellaLin.Core.Services.ApprovalService.Dto.ApproverDto SaveApproverResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.SaveApproverResult = SaveApproverResult;
            this.fault = fault;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteApprovers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteApproversRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TellaLin.Enums.Approval.ApprovalOrigin origin;
        
        public DeleteApproversRequest()
        {
        }
        
        public DeleteApproversRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds, TellaLin.Enums.Approval.ApprovalOrigin origin)
        {
            this.authentication = authentication;
            this.userIds = userIds;
            this.origin = origin;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteApproversResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteApproversResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public DeleteApproversResponse()
        {
        }
        
        public DeleteApproversResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.fault = fault;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest
    {
        
        public SanityRequest()
        {
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse()
        {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
