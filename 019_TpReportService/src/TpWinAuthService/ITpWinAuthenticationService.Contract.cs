namespace TpWinAuthService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpWinAuthService.ITpWinAuthenticationService")]
    public interface ITpWinAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUser", ReplyAction="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUserResponse")]
        TpWinAuthService.AuthenticateUserResponse AuthenticateUser(TpWinAuthService.AuthenticateUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUser", ReplyAction="http://tempuri.org/ITpWinAuthenticationService/AuthenticateUserResponse")]
        System.Threading.Tasks.Task<TpWinAuthService.AuthenticateUserResponse> AuthenticateUserAsync(TpWinAuthService.AuthenticateUserRequest request);
        
    }
}
