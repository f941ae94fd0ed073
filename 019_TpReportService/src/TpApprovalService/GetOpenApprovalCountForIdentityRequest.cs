namespace TpApprovalService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOpenApprovalCountForIdentity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetOpenApprovalCountForIdentityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public GetOpenApprovalCountForIdentityRequest() {
        }
        
        public GetOpenApprovalCountForIdentityRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
}
