/*
 * Declares the WCF contract for live time logging. It covers starting work or break logging,
 * ending or cancelling it, locking and unlocking a session, setting attendance state, managing
 * logging settings, and validating and saving an active entry. Most operations that change the
 * running entry return the resulting ActiveTimeEntryDto. StartWorkTimeLogging and EndLogging also
 * hand back today's entries through an out list. Each operation returns a TpFault through an out
 * parameter, and all operations except Sanity take a TpAuthentication.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Reporting;

namespace TellaLin.Core.Services.TimeEntryLoggingService
{
    [ServiceContract]
    public interface ITimeEntryLoggingService
    {
        [OperationContract]
        ActiveTimeEntryDto GetActiveTimeEntry(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        List<ActiveTimeEntryDto> SearchActiveTimeEntries(out TpFault fault, TpAuthentication authentication,
            ActiveTimeEntrySearchDto search);

        /// <summary>
        /// projectId is required, while taskId, customerId and startTime are nullable. todayEntries
        /// comes back as an out list next to the returned active entry.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto StartWorkTimeLogging(out TpFault fault,
                                                TpAuthentication authentication,
                                                Guid projectId,
                                                Guid? taskId,
                                                Guid? customerId,
                                                String description,
                                                GeoLocationDto geoLocation,
                                                Nullable<DateTime> startTime,
                                                out List<TimeEntryDto> todayEntries);

        [OperationContract]
        ActiveTimeEntryDto StartBreakTimeLogging(out TpFault fault, TpAuthentication authentication);
        
        /// <summary>
        /// committedWorkTime is a nullable out TimeSpan, so callers must handle receiving no value
        /// for it.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto EndLogging(out TpFault fault,
                                      TpAuthentication authentication,
                                      GeoLocationDto geoLocation,
                                      Nullable<DateTime> endTime,
                                      out Nullable<TimeSpan> committedWorkTime,
                                      out List<TimeEntryDto> todayEntries);

        [OperationContract]
        void CancelLogging(out TpFault fault,
                           TpAuthentication authentication);

        [OperationContract]
        void LockSession(out TpFault fault, TpAuthentication authentication, Nullable<DateTime> lockTime);

        [OperationContract]
        ActiveTimeEntryDto UnlockSession(out TpFault fault,
                                         TpAuthentication authentication,
                                         Nullable<DateTime> unlockTime);

        /// <summary>
        /// informationalChangeTime is nullable, and the operation returns nothing but the fault.
        /// </summary>
        [OperationContract]
        void SetAttendanceState(out TpFault fault, TpAuthentication authentication, AttendanceState attendanceState, Nullable<DateTime> informationalChangeTime);

        [OperationContract]
        void SaveLoggingSettings(out TpFault fault, TpAuthentication authentication, List<LoggingSettingsDto> settingsDto);

        [OperationContract]
        List<LoggingSettingsDto> SearchLoggingSettings(out TpFault fault, TpAuthentication authentication, UserSearchDto userSearchDto);

        [OperationContract]
        LoggingContextDto GetLoggingContext(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// This operation accepts the full ActiveTimeEntryDto, while the restricted variant below
        /// takes a TimeEntryRestrictedSaveDto. Both return an ActiveTimeEntryDto.
        /// </summary>
        [OperationContract]
        ActiveTimeEntryDto ValidateAndSaveActiveTimeEntry(out TpFault fault, TpAuthentication authentication, ActiveTimeEntryDto activeTimeEntry);

        [OperationContract]
        ActiveTimeEntryDto ValidateAndSaveRestrictedActiveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto activeTimeEntry);

        [OperationContract]
        DateTime Sanity(out TpFault fault);

    }
}
