namespace TpWorkModelService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpWorkModelService.IWorkModelService")]
    public interface IWorkModelService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/GetWorkDayModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkDayModelsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpWorkModelService.GetWorkDayModelsResponse GetWorkDayModels(TpWorkModelService.GetWorkDayModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/GetWorkDayModels", ReplyAction="http://tempuri.org/IWorkModelService/GetWorkDayModelsResponse")]
        System.Threading.Tasks.Task<TpWorkModelService.GetWorkDayModelsResponse> GetWorkDayModelsAsync(TpWorkModelService.GetWorkDayModelsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/Sanity", ReplyAction="http://tempuri.org/IWorkModelService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpWorkModelService.SanityResponse Sanity(TpWorkModelService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWorkModelService/Sanity", ReplyAction="http://tempuri.org/IWorkModelService/SanityResponse")]
        System.Threading.Tasks.Task<TpWorkModelService.SanityResponse> SanityAsync(TpWorkModelService.SanityRequest request);
        
    }
}
