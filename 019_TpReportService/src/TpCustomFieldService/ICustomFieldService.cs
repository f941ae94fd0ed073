namespace TpCustomFieldService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpCustomFieldService.ICustomFieldService")]
    public interface ICustomFieldService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/LoadCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpCustomFieldService.LoadCustomFieldsResponse LoadCustomFields(TpCustomFieldService.LoadCustomFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/LoadCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/LoadCustomFieldsResponse")]
        System.Threading.Tasks.Task<TpCustomFieldService.LoadCustomFieldsResponse> LoadCustomFieldsAsync(TpCustomFieldService.LoadCustomFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/SaveCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpCustomFieldService.SaveCustomFieldsResponse SaveCustomFields(TpCustomFieldService.SaveCustomFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/SaveCustomFields", ReplyAction="http://tempuri.org/ICustomFieldService/SaveCustomFieldsResponse")]
        System.Threading.Tasks.Task<TpCustomFieldService.SaveCustomFieldsResponse> SaveCustomFieldsAsync(TpCustomFieldService.SaveCustomFieldsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/Sanity", ReplyAction="http://tempuri.org/ICustomFieldService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpCustomFieldService.SanityResponse Sanity(TpCustomFieldService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICustomFieldService/Sanity", ReplyAction="http://tempuri.org/ICustomFieldService/SanityResponse")]
        System.Threading.Tasks.Task<TpCustomFieldService.SanityResponse> SanityAsync(TpCustomFieldService.SanityRequest request);
        
    }
}
