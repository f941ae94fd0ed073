namespace TpHolidayService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpHolidayService.IHolidayService")]
    public interface IHolidayService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHolidayService/Sanity", ReplyAction="http://tempuri.org/IHolidayService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpHolidayService.SanityResponse Sanity(TpHolidayService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHolidayService/Sanity", ReplyAction="http://tempuri.org/IHolidayService/SanityResponse")]
        System.Threading.Tasks.Task<TpHolidayService.SanityResponse> SanityAsync(TpHolidayService.SanityRequest request);
        
    }
}
