namespace TpWorkModelService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkDayModels", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkDayModelsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.DateTime startDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.DateTime endDate;
        
        public GetWorkDayModelsRequest() {
        }
        
        public GetWorkDayModelsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate) {
            this.authentication = authentication;
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkDayModelsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkDayModelsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> GetWorkDayModelsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetWorkDayModelsResponse() {
        }
        
        public GetWorkDayModelsResponse(System.Collections.Generic.List<TellaLin.Core.Services.WorkModelService.Dto.WorkdayDto> GetWorkDayModelsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.GetWorkDayModelsResult = GetWorkDayModelsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
