namespace TpApprovalService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenApprovalCountForIdentityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetOpenApprovalCountForIdentityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ApprovalPanelsInformationDto> GetOpenApprovalCountForIdentityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetOpenApprovalCountForIdentityResponse() {
        }
        
        public GetOpenApprovalCountForIdentityResponse(System.Collections.Generic.List<TellaLin.Core.Services.ApprovalService.Dto.ApprovalPanelsInformationDto> GetOpenApprovalCountForIdentityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetOpenApprovalCountForIdentityResult = GetOpenApprovalCountForIdentityResult;
            this.fault = fault;
        }
    }
}
