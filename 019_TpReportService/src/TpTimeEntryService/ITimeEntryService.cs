namespace TpTimeEntryService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpTimeEntryService.ITimeEntryService")]
    public interface ITimeEntryService {
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CreateNewTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/CreateNewTimeEntryResponse")]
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
        TpTimeEntryService.CreateNewTimeEntryResponse CreateNewTimeEntry(TpTimeEntryService.CreateNewTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CreateNewTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/CreateNewTimeEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.CreateNewTimeEntryResponse> CreateNewTimeEntryAsync(TpTimeEntryService.CreateNewTimeEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummy", ReplyAction="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummyResponse")]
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
        TpTimeEntryService.CreateBreakTimeDummyResponse CreateBreakTimeDummy(TpTimeEntryService.CreateBreakTimeDummyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummy", ReplyAction="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummyResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.CreateBreakTimeDummyResponse> CreateBreakTimeDummyAsync(TpTimeEntryService.CreateBreakTimeDummyRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/GetDefaultBreakForIdentity", ReplyAction="http://tempuri.org/ITimeEntryService/GetDefaultBreakForIdentityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.GetDefaultBreakForIdentityResponse GetDefaultBreakForIdentity(TpTimeEntryService.GetDefaultBreakForIdentityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/GetDefaultBreakForIdentity", ReplyAction="http://tempuri.org/ITimeEntryService/GetDefaultBreakForIdentityResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.GetDefaultBreakForIdentityResponse> GetDefaultBreakForIdentityAsync(TpTimeEntryService.GetDefaultBreakForIdentityRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SearchTimeEntriesResponse SearchTimeEntries(TpTimeEntryService.SearchTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SearchTimeEntriesResponse> SearchTimeEntriesAsync(TpTimeEntryService.SearchTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteTimeEntriesResponse DeleteTimeEntries(TpTimeEntryService.DeleteTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesResponse> DeleteTimeEntriesAsync(TpTimeEntryService.DeleteTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRange", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRangeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteTimeEntriesInRangeResponse DeleteTimeEntriesInRange(TpTimeEntryService.DeleteTimeEntriesInRangeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRange", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRangeResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesInRangeResponse> DeleteTimeEntriesInRangeAsync(TpTimeEntryService.DeleteTimeEntriesInRangeRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDates", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteTimeEntriesAtDatesResponse DeleteTimeEntriesAtDates(TpTimeEntryService.DeleteTimeEntriesAtDatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDates", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDatesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntriesAtDatesResponse> DeleteTimeEntriesAtDatesAsync(TpTimeEntryService.DeleteTimeEntriesAtDatesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveTimeEntryResponse ValidateAndSaveTimeEntry(TpTimeEntryService.ValidateAndSaveTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryResponse> ValidateAndSaveTimeEntryAsync(TpTimeEntryService.ValidateAndSaveTimeEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveTimeEntrySeriesResponse ValidateAndSaveTimeEntrySeries(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntrySeriesResponse> ValidateAndSaveTimeEntrySeriesAsync(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsersRes" +
            "ponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersResponse ValidateAndSaveTimeEntrySeriesMultipleUsers(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsersRes" +
            "ponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersResponse> ValidateAndSaveTimeEntrySeriesMultipleUsersAsync(TpTimeEntryService.ValidateAndSaveTimeEntrySeriesMultipleUsersRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveTimeEntryCopiesResponse ValidateAndSaveTimeEntryCopies(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryCopiesResponse> ValidateAndSaveTimeEntryCopiesAsync(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUse" +
            "rsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersResponse ValidateAndSaveTimeEntryCopiesMultipleUsers(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUse" +
            "rsResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersResponse> ValidateAndSaveTimeEntryCopiesMultipleUsersAsync(TpTimeEntryService.ValidateAndSaveTimeEntryCopiesMultipleUsersRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryResponse ValidateAndSaveRestrictedTimeEntry(TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryResponse> ValidateAndSaveRestrictedTimeEntryAsync(TpTimeEntryService.ValidateAndSaveRestrictedTimeEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacement", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacementResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidateAndSaveBreakReplacementResponse ValidateAndSaveBreakReplacement(TpTimeEntryService.ValidateAndSaveBreakReplacementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacement", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacementResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidateAndSaveBreakReplacementResponse> ValidateAndSaveBreakReplacementAsync(TpTimeEntryService.ValidateAndSaveBreakReplacementRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.AssignTimeEntriesToCustomerResponse AssignTimeEntriesToCustomer(TpTimeEntryService.AssignTimeEntriesToCustomerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.AssignTimeEntriesToCustomerResponse> AssignTimeEntriesToCustomerAsync(TpTimeEntryService.AssignTimeEntriesToCustomerRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.AssignTimeEntriesToProjectsResponse AssignTimeEntriesToProjects(TpTimeEntryService.AssignTimeEntriesToProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.AssignTimeEntriesToProjectsResponse> AssignTimeEntriesToProjectsAsync(TpTimeEntryService.AssignTimeEntriesToProjectsRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignAdditionsToTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/AssignAdditionsToTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.AssignAdditionsToTimeEntriesResponse AssignAdditionsToTimeEntries(TpTimeEntryService.AssignAdditionsToTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignAdditionsToTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/AssignAdditionsToTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.AssignAdditionsToTimeEntriesResponse> AssignAdditionsToTimeEntriesAsync(TpTimeEntryService.AssignAdditionsToTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ApproveAttendanceTimes", ReplyAction="http://tempuri.org/ITimeEntryService/ApproveAttendanceTimesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ApproveAttendanceTimesResponse ApproveAttendanceTimes(TpTimeEntryService.ApproveAttendanceTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ApproveAttendanceTimes", ReplyAction="http://tempuri.org/ITimeEntryService/ApproveAttendanceTimesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ApproveAttendanceTimesResponse> ApproveAttendanceTimesAsync(TpTimeEntryService.ApproveAttendanceTimesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeclineAttendanceTimes", ReplyAction="http://tempuri.org/ITimeEntryService/DeclineAttendanceTimesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeclineAttendanceTimesResponse DeclineAttendanceTimes(TpTimeEntryService.DeclineAttendanceTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeclineAttendanceTimes", ReplyAction="http://tempuri.org/ITimeEntryService/DeclineAttendanceTimesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeclineAttendanceTimesResponse> DeclineAttendanceTimesAsync(TpTimeEntryService.DeclineAttendanceTimesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ApproveProjectTimes", ReplyAction="http://tempuri.org/ITimeEntryService/ApproveProjectTimesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ApproveProjectTimesResponse ApproveProjectTimes(TpTimeEntryService.ApproveProjectTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ApproveProjectTimes", ReplyAction="http://tempuri.org/ITimeEntryService/ApproveProjectTimesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ApproveProjectTimesResponse> ApproveProjectTimesAsync(TpTimeEntryService.ApproveProjectTimesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeclineProjectTimes", ReplyAction="http://tempuri.org/ITimeEntryService/DeclineProjectTimesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeclineProjectTimesResponse DeclineProjectTimes(TpTimeEntryService.DeclineProjectTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeclineProjectTimes", ReplyAction="http://tempuri.org/ITimeEntryService/DeclineProjectTimesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeclineProjectTimesResponse> DeclineProjectTimesAsync(TpTimeEntryService.DeclineProjectTimesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.LoadTimeEntriesResponse LoadTimeEntries(TpTimeEntryService.LoadTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.LoadTimeEntriesResponse> LoadTimeEntriesAsync(TpTimeEntryService.LoadTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlapping", ReplyAction="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlappingResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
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
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.CheckTimeEntryOverlappingResponse CheckTimeEntryOverlapping(TpTimeEntryService.CheckTimeEntryOverlappingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlapping", ReplyAction="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlappingResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.CheckTimeEntryOverlappingResponse> CheckTimeEntryOverlappingAsync(TpTimeEntryService.CheckTimeEntryOverlappingRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CopyTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/CopyTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.CopyTimeEntriesResponse CopyTimeEntries(TpTimeEntryService.CopyTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CopyTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/CopyTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.CopyTimeEntriesResponse> CopyTimeEntriesAsync(TpTimeEntryService.CopyTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/MarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/MarkTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.MarkTimeEntriesResponse MarkTimeEntries(TpTimeEntryService.MarkTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/MarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/MarkTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.MarkTimeEntriesResponse> MarkTimeEntriesAsync(TpTimeEntryService.MarkTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UnmarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/UnmarkTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.UnmarkTimeEntriesResponse UnmarkTimeEntries(TpTimeEntryService.UnmarkTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UnmarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/UnmarkTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.UnmarkTimeEntriesResponse> UnmarkTimeEntriesAsync(TpTimeEntryService.UnmarkTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ImportTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/ImportTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ImportTimeEntriesResponse ImportTimeEntries(TpTimeEntryService.ImportTimeEntriesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ImportTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/ImportTimeEntriesResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ImportTimeEntriesResponse> ImportTimeEntriesAsync(TpTimeEntryService.ImportTimeEntriesRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SplitTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/SplitTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SplitTimeEntryResponse SplitTimeEntry(TpTimeEntryService.SplitTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SplitTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/SplitTimeEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SplitTimeEntryResponse> SplitTimeEntryAsync(TpTimeEntryService.SplitTimeEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SanityResponse Sanity(TpTimeEntryService.SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SanityResponse> SanityAsync(TpTimeEntryService.SanityRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SaveTimeEntryFilterResponse SaveTimeEntryFilter(TpTimeEntryService.SaveTimeEntryFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilterResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SaveTimeEntryFilterResponse> SaveTimeEntryFilterAsync(TpTimeEntryService.SaveTimeEntryFilterRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.LoadTimeEntryFilterResponse LoadTimeEntryFilter(TpTimeEntryService.LoadTimeEntryFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilterResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.LoadTimeEntryFilterResponse> LoadTimeEntryFilterAsync(TpTimeEntryService.LoadTimeEntryFilterRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntryFilters", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntryFiltersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SearchTimeEntryFiltersResponse SearchTimeEntryFilters(TpTimeEntryService.SearchTimeEntryFiltersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntryFilters", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntryFiltersResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SearchTimeEntryFiltersResponse> SearchTimeEntryFiltersAsync(TpTimeEntryService.SearchTimeEntryFiltersRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteTimeEntryFilterResponse DeleteTimeEntryFilter(TpTimeEntryService.DeleteTimeEntryFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilterResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteTimeEntryFilterResponse> DeleteTimeEntryFilterAsync(TpTimeEntryService.DeleteTimeEntryFilterRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.UpdateTimeEntryFilterResponse UpdateTimeEntryFilter(TpTimeEntryService.UpdateTimeEntryFilterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilterResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.UpdateTimeEntryFilterResponse> UpdateTimeEntryFilterAsync(TpTimeEntryService.UpdateTimeEntryFilterRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/BatchFilterUpdate", ReplyAction="http://tempuri.org/ITimeEntryService/BatchFilterUpdateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.BatchFilterUpdateResponse BatchFilterUpdate(TpTimeEntryService.BatchFilterUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/BatchFilterUpdate", ReplyAction="http://tempuri.org/ITimeEntryService/BatchFilterUpdateResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.BatchFilterUpdateResponse> BatchFilterUpdateAsync(TpTimeEntryService.BatchFilterUpdateRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ValidatePermissionOfTimeEntryResponse ValidatePermissionOfTimeEntry(TpTimeEntryService.ValidatePermissionOfTimeEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ValidatePermissionOfTimeEntryResponse> ValidatePermissionOfTimeEntryAsync(TpTimeEntryService.ValidatePermissionOfTimeEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SetOvertimeLimit", ReplyAction="http://tempuri.org/ITimeEntryService/SetOvertimeLimitResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.SetOvertimeLimitResponse SetOvertimeLimit(TpTimeEntryService.SetOvertimeLimitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SetOvertimeLimit", ReplyAction="http://tempuri.org/ITimeEntryService/SetOvertimeLimitResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.SetOvertimeLimitResponse> SetOvertimeLimitAsync(TpTimeEntryService.SetOvertimeLimitRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteOvertimeLimitEntry", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteOvertimeLimitEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteOvertimeLimitEntryResponse DeleteOvertimeLimitEntry(TpTimeEntryService.DeleteOvertimeLimitEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteOvertimeLimitEntry", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteOvertimeLimitEntryResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteOvertimeLimitEntryResponse> DeleteOvertimeLimitEntryAsync(TpTimeEntryService.DeleteOvertimeLimitEntryRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ConvertOvertimeAndLeave", ReplyAction="http://tempuri.org/ITimeEntryService/ConvertOvertimeAndLeaveResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.ConvertOvertimeAndLeaveResponse ConvertOvertimeAndLeave(TpTimeEntryService.ConvertOvertimeAndLeaveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ConvertOvertimeAndLeave", ReplyAction="http://tempuri.org/ITimeEntryService/ConvertOvertimeAndLeaveResponse")]
        System.Threading.Tasks.Task<TpTimeEntryService.ConvertOvertimeAndLeaveResponse> ConvertOvertimeAndLeaveAsync(TpTimeEntryService.ConvertOvertimeAndLeaveRequest request);
        
        // CODEGEN: Es wird ein Nachrichtenvertrag generiert, da der Vorgang mehrere Rückgabewerte aufweist.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteConvertOvertimeAndLeaveEntry", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteConvertOvertimeAndLeaveEntryResp" +
            "onse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryResponse DeleteConvertOvertimeAndLeaveEntry(TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteConvertOvertimeAndLeaveEntry", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteConvertOvertimeAndLeaveEntryResp" +
            "onse")]
        System.Threading.Tasks.Task<TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryResponse> DeleteConvertOvertimeAndLeaveEntryAsync(TpTimeEntryService.DeleteConvertOvertimeAndLeaveEntryRequest request);
    }
}
