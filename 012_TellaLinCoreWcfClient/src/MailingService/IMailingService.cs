namespace TellaLin.Core.Wcf.Client.MailingService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MailingService.IMailingService")]
    public interface IMailingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/SendMail", ReplyAction="http://tempuri.org/IMailingService/SendMailResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SendMail(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMailingService/SendMail", ReplyAction="http://tempuri.org/IMailingService/SendMailResponse")]
        System.IAsyncResult BeginSendMail(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/SendMailWithAttachements", ReplyAction="http://tempuri.org/IMailingService/SendMailWithAttachementsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SendMailWithAttachements(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMailingService/SendMailWithAttachements", ReplyAction="http://tempuri.org/IMailingService/SendMailWithAttachementsResponse")]
        System.IAsyncResult BeginSendMailWithAttachements(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSendMailWithAttachements(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMailingService/Sanity", ReplyAction="http://tempuri.org/IMailingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMailingService/Sanity", ReplyAction="http://tempuri.org/IMailingService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);
        
        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
