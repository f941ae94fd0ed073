namespace TpReportService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMonthlySummaries", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMonthlySummariesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto;
        
        public GetMonthlySummariesRequest() {
        }
        
        public GetMonthlySummariesRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, TellaLin.Core.Services.AuthenticationService.Dto.UserSearchDto userSearchDto) {
            this.authentication = authentication;
            this.startDate = startDate;
            this.endDate = endDate;
            this.userSearchDto = userSearchDto;
        }
    }
}
