namespace TpReportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportTimeEntriesProjectBasedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetReportTimeEntriesProjectBasedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportTimeEntryDto> GetReportTimeEntriesProjectBasedResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectTimeDto> projectTimes;
        
        public GetReportTimeEntriesProjectBasedResponse() {
        }
        
        public GetReportTimeEntriesProjectBasedResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportTimeEntryDto> GetReportTimeEntriesProjectBasedResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportProjectTimeDto> projectTimes) {
            this.GetReportTimeEntriesProjectBasedResult = GetReportTimeEntriesProjectBasedResult;
            this.fault = fault;
            this.projectTimes = projectTimes;
        }
    }
}
