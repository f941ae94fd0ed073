namespace TpTaskService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpTaskService.ICommonTaskService")]
    public interface ICommonTaskService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTaskService.SanityResponse Sanity(TpTaskService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICommonTaskService/Sanity", ReplyAction="http://tempuri.org/ICommonTaskService/SanityResponse")]
        System.Threading.Tasks.Task<TpTaskService.SanityResponse> SanityAsync(TpTaskService.SanityRequest request);
        
    }
}
