namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportTimeEntriesProjectBased", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportTimeEntriesProjectBasedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto searchDto;
        
        public GetReportTimeEntriesProjectBasedRequest() {
        }
        
        public GetReportTimeEntriesProjectBasedRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto searchDto) {
            this.authentication = authentication;
            this.searchDto = searchDto;
        }
    }
}
