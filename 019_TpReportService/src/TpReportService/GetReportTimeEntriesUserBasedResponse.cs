namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportTimeEntriesUserBasedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportTimeEntriesUserBasedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportTimeEntryDto> GetReportTimeEntriesUserBasedResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportTimeEntriesUserBasedResponse() {
        }
        
        public GetReportTimeEntriesUserBasedResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportTimeEntryDto> GetReportTimeEntriesUserBasedResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportTimeEntriesUserBasedResult = GetReportTimeEntriesUserBasedResult;
            this.fault = fault;
        }
    }
}
