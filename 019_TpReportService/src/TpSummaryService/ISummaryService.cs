#pragma warning disable 1591

namespace TpSummaryService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpSummaryService.ISummaryService")]
    public interface ISummaryService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadDailySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadDailySummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        LoadDailySummariesResponse LoadDailySummaries(LoadDailySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadDailySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadDailySummariesResponse")]
        System.Threading.Tasks.Task<LoadDailySummariesResponse> LoadDailySummariesAsync(LoadDailySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadMonthlySummary", ReplyAction="http://tempuri.org/ISummaryService/LoadMonthlySummaryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        LoadMonthlySummaryResponse LoadMonthlySummary(LoadMonthlySummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISummaryService/LoadMonthlySummary", ReplyAction = "http://tempuri.org/ISummaryService/LoadMonthlySummaryResponse")]
        System.Threading.Tasks.Task<LoadMonthlySummaryResponse> LoadMonthlySummaryAsync(LoadMonthlySummaryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadAllMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadAllMonthlySummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        LoadAllMonthlySummariesResponse LoadAllMonthlySummaries(LoadAllMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadAllMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadAllMonthlySummariesResponse")]
        System.Threading.Tasks.Task<LoadAllMonthlySummariesResponse> LoadAllMonthlySummariesAsync(LoadAllMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SearchMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/SearchMonthlySummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SearchMonthlySummariesResponse SearchMonthlySummaries(SearchMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SearchMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/SearchMonthlySummariesResponse")]
        System.Threading.Tasks.Task<SearchMonthlySummariesResponse> SearchMonthlySummariesAsync(SearchMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadMonthlySummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        LoadMonthlySummariesResponse LoadMonthlySummaries(LoadMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadMonthlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadMonthlySummariesResponse")]
        System.Threading.Tasks.Task<LoadMonthlySummariesResponse> LoadMonthlySummariesAsync(LoadMonthlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/GetSummaryLocks", ReplyAction="http://tempuri.org/ISummaryService/GetSummaryLocksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        GetSummaryLocksResponse GetSummaryLocks(GetSummaryLocksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/GetSummaryLocks", ReplyAction="http://tempuri.org/ISummaryService/GetSummaryLocksResponse")]
        System.Threading.Tasks.Task<GetSummaryLocksResponse> GetSummaryLocksAsync(GetSummaryLocksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SetSummaryLocks", ReplyAction="http://tempuri.org/ISummaryService/SetSummaryLocksResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SetSummaryLocksResponse SetSummaryLocks(SetSummaryLocksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SetSummaryLocks", ReplyAction="http://tempuri.org/ISummaryService/SetSummaryLocksResponse")]
        System.Threading.Tasks.Task<SetSummaryLocksResponse> SetSummaryLocksAsync(SetSummaryLocksRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadTimeAccounts", ReplyAction="http://tempuri.org/ISummaryService/LoadTimeAccountsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        LoadTimeAccountsResponse LoadTimeAccounts(LoadTimeAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadTimeAccounts", ReplyAction="http://tempuri.org/ISummaryService/LoadTimeAccountsResponse")]
        System.Threading.Tasks.Task<LoadTimeAccountsResponse> LoadTimeAccountsAsync(LoadTimeAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadYearlySummary", ReplyAction="http://tempuri.org/ISummaryService/LoadYearlySummaryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        LoadYearlySummaryResponse LoadYearlySummary(LoadYearlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadYearlySummary", ReplyAction="http://tempuri.org/ISummaryService/LoadYearlySummaryResponse")]
        System.Threading.Tasks.Task<LoadYearlySummaryResponse> LoadYearlySummaryAsync(LoadYearlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadYearlySummaryByYear", ReplyAction="http://tempuri.org/ISummaryService/LoadYearlySummaryByYearResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        LoadYearlySummaryByYearResponse LoadYearlySummaryByYear(LoadYearlySummaryByYearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadYearlySummaryByYear", ReplyAction="http://tempuri.org/ISummaryService/LoadYearlySummaryByYearResponse")]
        System.Threading.Tasks.Task<LoadYearlySummaryByYearResponse> LoadYearlySummaryByYearAsync(LoadYearlySummaryByYearRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadAllYearlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadAllYearlySummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        LoadAllYearlySummariesResponse LoadAllYearlySummaries(LoadAllYearlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/LoadAllYearlySummaries", ReplyAction="http://tempuri.org/ISummaryService/LoadAllYearlySummariesResponse")]
        System.Threading.Tasks.Task<LoadAllYearlySummariesResponse> LoadAllYearlySummariesAsync(LoadAllYearlySummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SaveMonthlySummary", ReplyAction="http://tempuri.org/ISummaryService/SaveMonthlySummaryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SummaryService.Dto.MonthlySummaryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        SaveMonthlySummaryResponse SaveMonthlySummary(SaveMonthlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SaveMonthlySummary", ReplyAction="http://tempuri.org/ISummaryService/SaveMonthlySummaryResponse")]
        System.Threading.Tasks.Task<SaveMonthlySummaryResponse> SaveMonthlySummaryAsync(SaveMonthlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SaveYearlySummary", ReplyAction="http://tempuri.org/ISummaryService/SaveYearlySummaryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.SummaryService.Dto.YearlySummaryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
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
        SaveYearlySummaryResponse SaveYearlySummary(SaveYearlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/SaveYearlySummary", ReplyAction="http://tempuri.org/ISummaryService/SaveYearlySummaryResponse")]
        System.Threading.Tasks.Task<SaveYearlySummaryResponse> SaveYearlySummaryAsync(SaveYearlySummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/ReCalculateAllSummaries", ReplyAction="http://tempuri.org/ISummaryService/ReCalculateAllSummariesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        ReCalculateAllSummariesResponse ReCalculateAllSummaries(ReCalculateAllSummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/ReCalculateAllSummaries", ReplyAction="http://tempuri.org/ISummaryService/ReCalculateAllSummariesResponse")]
        System.Threading.Tasks.Task<ReCalculateAllSummariesResponse> ReCalculateAllSummariesAsync(ReCalculateAllSummariesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/Sanity", ReplyAction="http://tempuri.org/ISummaryService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        SanityResponse Sanity(SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISummaryService/Sanity", ReplyAction="http://tempuri.org/ISummaryService/SanityResponse")]
        System.Threading.Tasks.Task<SanityResponse> SanityAsync(SanityRequest request);
    }
}

#pragma warning restore 1591
