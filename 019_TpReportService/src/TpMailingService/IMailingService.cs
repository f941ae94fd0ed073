namespace TpMailingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpMailingService.IMailingService")]
    public interface IMailingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/SendMail", ReplyAction="http://tempuri.org/IMailingService/SendMailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpMailingService.SendMailResponse SendMail(TpMailingService.SendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/SendMail", ReplyAction="http://tempuri.org/IMailingService/SendMailResponse")]
        System.Threading.Tasks.Task<TpMailingService.SendMailResponse> SendMailAsync(TpMailingService.SendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/Sanity", ReplyAction="http://tempuri.org/IMailingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpMailingService.SanityResponse Sanity(TpMailingService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/Sanity", ReplyAction="http://tempuri.org/IMailingService/SanityResponse")]
        System.Threading.Tasks.Task<TpMailingService.SanityResponse> SanityAsync(TpMailingService.SanityRequest request);
        
    }
}
