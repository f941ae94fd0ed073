namespace TpLoggingService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpLoggingService.ITimeEntryLoggingService")]
    public interface ITimeEntryLoggingService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.SearchActiveTimeEntriesResponse SearchActiveTimeEntries(TpLoggingService.SearchActiveTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchActiveTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpLoggingService.SearchActiveTimeEntriesResponse> SearchActiveTimeEntriesAsync(TpLoggingService.SearchActiveTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/EndLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/EndLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.EndLoggingResponse EndLogging(TpLoggingService.EndLoggingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/EndLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/EndLoggingResponse")]
        System.Threading.Tasks.Task<TpLoggingService.EndLoggingResponse> EndLoggingAsync(TpLoggingService.EndLoggingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/CancelLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/CancelLoggingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.CancelLoggingResponse CancelLogging(TpLoggingService.CancelLoggingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/CancelLogging", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/CancelLoggingResponse")]
        System.Threading.Tasks.Task<TpLoggingService.CancelLoggingResponse> CancelLoggingAsync(TpLoggingService.CancelLoggingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SetAttendanceState", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SetAttendanceStateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.SetAttendanceStateResponse SetAttendanceState(TpLoggingService.SetAttendanceStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SetAttendanceState", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SetAttendanceStateResponse")]
        System.Threading.Tasks.Task<TpLoggingService.SetAttendanceStateResponse> SetAttendanceStateAsync(TpLoggingService.SetAttendanceStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.SearchLoggingSettingsResponse SearchLoggingSettings(TpLoggingService.SearchLoggingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettings", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SearchLoggingSettingsResponse")]
        System.Threading.Tasks.Task<TpLoggingService.SearchLoggingSettingsResponse> SearchLoggingSettingsAsync(TpLoggingService.SearchLoggingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.ValidateAndSaveActiveTimeEntryResponse ValidateAndSaveActiveTimeEntry(TpLoggingService.ValidateAndSaveActiveTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/ValidateAndSaveActiveTimeEntryResponse")]
        System.Threading.Tasks.Task<TpLoggingService.ValidateAndSaveActiveTimeEntryResponse> ValidateAndSaveActiveTimeEntryAsync(TpLoggingService.ValidateAndSaveActiveTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpLoggingService.SanityResponse Sanity(TpLoggingService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryLoggingService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryLoggingService/SanityResponse")]
        System.Threading.Tasks.Task<TpLoggingService.SanityResponse> SanityAsync(TpLoggingService.SanityRequest request);
        
    }
}
