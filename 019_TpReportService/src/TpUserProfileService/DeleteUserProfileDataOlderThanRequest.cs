namespace TpUserProfileService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserProfileDataOlderThan", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DeleteUserProfileDataOlderThanRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int olderThanYears;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public DeleteUserProfileDataOlderThanRequest() {
        }
        
        public DeleteUserProfileDataOlderThanRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, int olderThanYears, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.olderThanYears = olderThanYears;
            this.userIds = userIds;
        }
    }
}
