namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportActiveTimeEntriesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetReportActiveTimeEntriesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportActiveTimeEntryDto> GetReportActiveTimeEntriesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetReportActiveTimeEntriesResponse() {
        }
        
        public GetReportActiveTimeEntriesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportActiveTimeEntryDto> GetReportActiveTimeEntriesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetReportActiveTimeEntriesResult = GetReportActiveTimeEntriesResult;
            this.fault = fault;
        }
    }
}
