namespace TellaLin.Core.Wcf.Client.WinAuthenticationService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WinAuthenticationService.ITpWinAuthenticationService")]
    public interface ITpWinAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUser", ReplyAction="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUserResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication AuthenticateUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault, string culture, string customerToken);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUser", ReplyAction="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUserResponse")]
        System.IAsyncResult BeginAuthenticateUser(string culture, string customerToken, System.AsyncCallback callback, object asyncState);
        
        TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication EndAuthenticateUser(out TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault, System.IAsyncResult result);
    }
}
