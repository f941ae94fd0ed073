namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMonthlySummariesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMonthlySummariesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSummaryDto> GetMonthlySummariesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetMonthlySummariesResponse() {
        }
        
        public GetMonthlySummariesResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportSummaryDto> GetMonthlySummariesResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetMonthlySummariesResult = GetMonthlySummariesResult;
            this.fault = fault;
        }
    }
}
