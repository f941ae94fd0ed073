namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportActiveTimeEntries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportActiveTimeEntriesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto;
        
        public GetReportActiveTimeEntriesRequest() {
        }
        
        public GetReportActiveTimeEntriesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
}
