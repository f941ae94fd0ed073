namespace TpChangeRequestTimeEntryService {
    /// <summary>
    /// Interfaces for raw access for Change Request Time Entry Service
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpChangeRequestTimeEntryService.IChangeRequestTimeEntryService")]
    public interface IChangeRequestTimeEntryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestCountAndDate", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestCountAndDateRespo" +
            "nse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateResponse GetChangeRequestCountAndDate(TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestCountAndDate", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestCountAndDateRespo" +
            "nse")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateResponse> GetChangeRequestCountAndDateAsync(TpChangeRequestTimeEntryService.GetChangeRequestCountAndDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/SearchChangeRequestTimeEntries", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/SearchChangeRequestTimeEntriesRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesResponse SearchChangeRequestTimeEntries(TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/SearchChangeRequestTimeEntries", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/SearchChangeRequestTimeEntriesRe" +
            "sponse")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesResponse> SearchChangeRequestTimeEntriesAsync(TpChangeRequestTimeEntryService.SearchChangeRequestTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetAllChangeRequestsByApprover", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetAllChangeRequestsByApprover" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverResponse GetAllChangeRequestsByApprover(TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetAllChangeRequestsByApprover", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetAllChangeRequestsByApprover" +
            "Response")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverResponse> GetAllChangeRequestsByApproverAsync(TpChangeRequestTimeEntryService.GetAllChangeRequestsByApproverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/DeleteChangeRequestTimeEntries", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/DeleteChangeRequestTimeEntriesRe" +
            "sponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesResponse DeleteChangeRequestTimeEntries(TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/DeleteChangeRequestTimeEntries", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/DeleteChangeRequestTimeEntriesRe" +
            "sponse")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesResponse> DeleteChangeRequestTimeEntriesAsync(TpChangeRequestTimeEntryService.DeleteChangeRequestTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/DeclineChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/DeclineChangeRequestTimeEntry" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryResponse DeclineChangeRequestTimeEntry(TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/DeclineChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/DeclineChangeRequestTimeEntry" +
            "Response")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryResponse> DeclineChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.DeclineChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/ApplyChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/ApplyChangeRequestTimeEntry" +
            "Response")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ChangeRequestTimeEntryService.Dto.ChangeRequestTimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.UserLogonDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupSaveMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.UserGroupMemberDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.UserGroupService.Dto.LeadingUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationSaveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProjectService.Dto.ProjectUserRelationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SyncService.Dto.SyncUserProfileDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDefaultsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileDetailsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileImageDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileRightsDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserProfileSensitiveDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.ProfileService.Dto.UserDSGVOInfoDto))]
        TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryResponse ApplyChangeRequestTimeEntry(TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/ApplyChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/ApplyChangeRequestTimeEntry" +
            "Response")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryResponse> ApplyChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.ApplyChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/SaveChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/SaveChangeRequestTimeEntryRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryResponse SaveChangeRequestTimeEntry(TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/SaveChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/SaveChangeRequestTimeEntryRes" +
            "ponse")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryResponse> SaveChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.SaveChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestTimeEntryRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryResponse GetChangeRequestTimeEntry(TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestTimeEntry", ReplyAction="http://tempuri.org/IChangeRequestTimeEntryService/GetChangeRequestTimeEntryRes" +
            "ponse")]
        System.Threading.Tasks.Task<TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryResponse> GetChangeRequestTimeEntryAsync(TpChangeRequestTimeEntryService.GetChangeRequestTimeEntryRequest request);
    }
}
