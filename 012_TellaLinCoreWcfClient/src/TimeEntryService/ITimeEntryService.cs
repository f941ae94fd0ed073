namespace TellaLin.Core.Wcf.Client.TimeEntryService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TimeEntryService.ITimeEntryService")]
    public interface ITimeEntryService {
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
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CreateNewTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/CreateNewTimeEntryResponse")]
        System.IAsyncResult BeginCreateNewTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime date, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto EndCreateNewTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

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
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto CreateBreakTimeDummy(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startBreak, System.DateTime endBreak);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummy", ReplyAction="http://tempuri.org/ITimeEntryService/CreateBreakTimeDummyResponse")]
        System.IAsyncResult BeginCreateBreakTimeDummy(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startBreak, System.DateTime endBreak, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto EndCreateBreakTimeDummy(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> SearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/SearchTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntriesResponse")]
        System.IAsyncResult BeginSearchTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto search, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndSearchTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesResponse")]
        System.IAsyncResult BeginDeleteTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntries(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRange", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRangeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntriesInRange(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRange", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesInRangeResponse")]
        System.IAsyncResult BeginDeleteTimeEntriesInRange(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntriesInRange(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDates", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDatesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntriesAtDates(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDates", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntriesAtDatesResponse")]
        System.IAsyncResult BeginDeleteTimeEntriesAtDates(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.DateTime> dates, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntriesAtDates(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeries", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntrySeries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntrySeriesMultipleUsersResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntrySeriesMultipleUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySeriesDto timeEntrySeries, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntrySeriesMultipleUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopies", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntryCopies(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopies(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsers", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveTimeEntryCopiesMultipleUsersResponse")]
        System.IAsyncResult BeginValidateAndSaveTimeEntryCopiesMultipleUsers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto timeEntry, System.Collections.Generic.List<System.Guid> userIds, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveTimeEntryCopiesMultipleUsers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveRestrictedTimeEntryResponse")]
        System.IAsyncResult BeginValidateAndSaveRestrictedTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryRestrictedSaveDto timeEntry, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveRestrictedTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacement", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacementResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidateAndSaveBreakReplacement(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacement", ReplyAction="http://tempuri.org/ITimeEntryService/ValidateAndSaveBreakReplacementResponse")]
        System.IAsyncResult BeginValidateAndSaveBreakReplacement(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidateAndSaveBreakReplacement(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomer", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToCustomerResponse")]
        System.IAsyncResult BeginAssignTimeEntriesToCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid customerId, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToCustomer(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault AssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjects", ReplyAction="http://tempuri.org/ITimeEntryService/AssignTimeEntriesToProjectsResponse")]
        System.IAsyncResult BeginAssignTimeEntriesToProjects(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.Guid projectId, System.Guid taskId, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndAssignTimeEntriesToProjects(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> LoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/LoadTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntriesResponse")]
        System.IAsyncResult BeginLoadTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> timeEntryIds, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> EndLoadTimeEntries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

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
        bool CheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlapping", ReplyAction="http://tempuri.org/ITimeEntryService/CheckTimeEntryOverlappingResponse")]
        System.IAsyncResult BeginCheckTimeEntryOverlapping(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto entryToCheckOverlapping, System.AsyncCallback callback, object asyncState);

        bool EndCheckTimeEntryOverlapping(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/CopyTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/CopyTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault CopyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/CopyTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/CopyTimeEntriesResponse")]
        System.IAsyncResult BeginCopyTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> entriesToCopy, System.DateTime insertAt, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndCopyTimeEntries(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/MarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/MarkTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault MarkTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/MarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/MarkTimeEntriesResponse")]
        System.IAsyncResult BeginMarkTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndMarkTimeEntries(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UnmarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/UnmarkTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault UnmarkTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/UnmarkTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/UnmarkTimeEntriesResponse")]
        System.IAsyncResult BeginUnmarkTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> selectedIds, TellaLin.Enums.TimeEntries.TimeEntryMarkAs markAs, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndUnmarkTimeEntries(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ImportTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/ImportTimeEntriesResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault ImportTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> rows);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ImportTimeEntries", ReplyAction="http://tempuri.org/ITimeEntryService/ImportTimeEntriesResponse")]
        System.IAsyncResult BeginImportTimeEntries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> rows, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndImportTimeEntries(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SplitTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/SplitTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault SplitTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/SplitTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/SplitTimeEntryResponse")]
        System.IAsyncResult BeginSplitTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntryId, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry, System.AsyncCallback callback, object asyncState);

        [return: System.ServiceModel.MessageParameter(Name="fault")]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSplitTimeEntry(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/Sanity", ReplyAction="http://tempuri.org/ITimeEntryService/SanityResponse")]
        System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState);

        System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto SaveTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto timeEntryFilter);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/SaveTimeEntryFilterResponse")]
        System.IAsyncResult BeginSaveTimeEntryFilter(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto timeEntryFilter, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto EndSaveTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto LoadTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntrySearchId);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/LoadTimeEntryFilterResponse")]
        System.IAsyncResult BeginLoadTimeEntryFilter(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid timeEntrySearchId, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto EndLoadTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/SearchTimeEntryFilters", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntryFiltersResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> SearchTimeEntryFilters(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryFilterSearchDto searchFilterCriteria);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/SearchTimeEntryFilters", ReplyAction="http://tempuri.org/ITimeEntryService/SearchTimeEntryFiltersResponse")]
        System.IAsyncResult BeginSearchTimeEntryFilters(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryFilterSearchDto searchFilterCriteria, System.AsyncCallback callback, object asyncState);

        System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> EndSearchTimeEntryFilters(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteTimeEntryFilter(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid filterId);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/DeleteTimeEntryFilterResponse")]
        System.IAsyncResult BeginDeleteTimeEntryFilter(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid filterId, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteTimeEntryFilter(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto UpdateTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto filter);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilter", ReplyAction="http://tempuri.org/ITimeEntryService/UpdateTimeEntryFilterResponse")]
        System.IAsyncResult BeginUpdateTimeEntryFilter(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto filter, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto EndUpdateTimeEntryFilter(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/BatchFilterUpdate", ReplyAction="http://tempuri.org/ITimeEntryService/BatchFilterUpdateResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.AuthenticationService.Dto.TpFault BatchFilterUpdate(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> publicFilters);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/BatchFilterUpdate", ReplyAction="http://tempuri.org/ITimeEntryService/BatchFilterUpdateResponse")]
        System.IAsyncResult BeginBatchFilterUpdate(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> privateFilters, System.Collections.Generic.List<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySearchDto> publicFilters, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndBatchFilterUpdate(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntryResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryCopiesDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TellaLin.Core.Services.AuthenticationService.Dto.TpLicenseFault))]
        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto ValidatePermissionOfTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntry", ReplyAction="http://tempuri.org/ITimeEntryService/ValidatePermissionOfTimeEntryResponse")]
        System.IAsyncResult BeginValidatePermissionOfTimeEntry(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveDto timeEntry, System.AsyncCallback callback, object asyncState);

        TellaLin.Core.Services.TimeEntryService.Dto.TimeEntrySaveResultDto EndValidatePermissionOfTimeEntry(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result);
    }
}
