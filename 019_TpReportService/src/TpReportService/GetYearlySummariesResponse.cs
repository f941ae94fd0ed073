namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetYearlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetYearlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportYearlySummaryDto> GetYearlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetYearlySummariesResponse() {
        }
        
        public GetYearlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportYearlySummaryDto> GetYearlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetYearlySummariesResult = GetYearlySummariesResult;
            this.fault = fault;
        }
    }
}
