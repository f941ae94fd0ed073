namespace TpReportService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDailySummariesAnonymizedResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDailySummariesAnonymizedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportDailySummaryDto> GetDailySummariesAnonymizedResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetDailySummariesAnonymizedResponse() {
        }
        
        public GetDailySummariesAnonymizedResponse(System.Collections.Generic.List<TellaLin.Core.Services.ReportingService.Dto.ReportDailySummaryDto> GetDailySummariesAnonymizedResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetDailySummariesAnonymizedResult = GetDailySummariesAnonymizedResult;
            this.fault = fault;
        }
    }
}
