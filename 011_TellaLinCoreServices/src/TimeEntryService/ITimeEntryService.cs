using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomFieldService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Core.Services.TimeEntryService
{
    [ServiceContract]
    public interface ITimeEntryService
    {
        /// <summary>
        /// Creates a new time entry for a given date taking the settings into account.
        /// For example if force beginning is turned on the start time will be set if configured.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="date">The date which should be inside the new time entry</param>
        [OperationContract]
        TimeEntryDto CreateNewTimeEntry(out TpFault fault, TpAuthentication authentication, DateTime date);

        /// <summary>
        /// Creates a new break time dummy for a given date.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="startBreak">The start of the break</param>
        /// <param name="endBreak">The end of the break</param>
        [OperationContract]
        TimeEntryDto CreateBreakTimeDummy(out TpFault fault, TpAuthentication authentication, DateTime startBreak, DateTime endBreak);

        /// <summary>
        /// Returns the hours of the default break for a given date.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="date">The date of the break</param>
        [OperationContract]
        double GetDefaultBreakForIdentity(out TpFault fault, TpAuthentication authentication, DateTime date);

        /// <summary>
        /// Searches time entries based on the given criteria.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="search">A criteria by which the time entries should be filtered</param>
        /// <returns>A list of time entries</returns>
        [OperationContract]
        List<TimeEntryDto> SearchTimeEntries(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto search);

        /// <summary>
        /// Deletes the given time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">A list of time entries which should be deleted</param>
        [OperationContract]
        void DeleteTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds);

        /// <summary>
        /// Deletes all time entries within the given date range for which the logged on identity is the time marker.
        /// If the logged on user has the permission to delete foreign time entries he can also add user ids.
        /// Then the time entries of the other users are deleted too.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="startDate">The start date of the range</param>
        /// <param name="endDate">The end date of the range</param>
        /// <param name="userIds">Optional ids of additional users the logged on user wants to delete the time entries of</param>
        [OperationContract]
        void DeleteTimeEntriesInRange(out TpFault fault, TpAuthentication authentication, DateTime startDate, DateTime endDate, Guid[] userIds);

        /// <summary>
        /// Deletes all time entries at the given dates for which the logged on identity is the time marker.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="dates">A list of dates at which the time entries should be deleted</param>
        [OperationContract]
        void DeleteTimeEntriesAtDates(out TpFault fault, TpAuthentication authentication, DateTime[] dates);

        /// <summary>
        /// Validates and if valid saves the given time entry.
        /// If a time entry id is given it is an update. Otherwise it is a new one.
        /// The result object indicates wether it has been saved successfully and of not returns the reason.
        /// If the parameter SaveWithWarnings is false it does not save the time entry.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntry">The new or updated time entry that should be saved</param>
        /// <returns>The result of the save process</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry);

        /// <summary>
        /// Validates and if valid saves the series of time entries.
        /// The result object indicates wether it has been saved successfully and of not returns the reason.
        /// If the parameter SaveWithWarnings is false it does not save the time entry.
        /// </summary>
        /// <param name="authentication">A valid authentication for the identity</param>
        /// <param name="timeEntrySeries">The series of time entries which should be saved</param>
        /// <returns>The result of the save process</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeries(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries);

        /// <summary>
        /// Validates and if valid saves the series of time entries to multiple users.
        /// The result object indicates wether it has been saved successfully and of not returns the reason.
        /// If the parameter SaveWithWarnings is false it does not save the time entry.
        /// </summary>
        /// <param name="authentication">A valid authentication for the identity</param>
        /// <param name="timeEntrySeries">The series of time entries which should be saved</param>
        /// <param name="userIds">A list of user ids to which the time entries should be saved</param>
        /// <returns>The result of the save process</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntrySeriesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntrySeriesDto timeEntrySeries, Guid[] userIds);

        /// <summary>
        /// Validates and if valid saves the copies of the given time entry.
        /// This method is used for drag and drop scenarios.
        /// The result object indicates wether it has been saved successfully and if not returns the reason.
        /// If the parameter SaveWithWarnings is false it does not save the time entry.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntry">The copies of the time entry which should be saved</param>
        /// <returns>The result of the save process</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopies(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry);

        /// <summary>
        /// Validates and if valid saves the copies of the given time entry to multiple users
        /// The result object indicates wether it has been saved successfully and if not returns the reason.
        /// If the parameter SaveWithWarnings is false it does not save the time entry.
        /// </summary>
        /// <param name="authentication">A valid authentication for the identity</param>
        /// <param name="timeEntry">The copies of the time entry which should be saved</param>
        /// <param name="userIds">A list of user ids to which the time entries should be saved</param>
        /// <returns>The result of the save process</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveTimeEntryCopiesMultipleUsers(out TpFault fault, TpAuthentication authentication, TimeEntryCopiesDto timeEntry, Guid[] userIds);

        /// <summary>
        /// Validation and Saving of Time Entries for restricted User
        /// </summary>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveRestrictedTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntryRestrictedSaveDto timeEntry);
        /// <summary>
        /// Validation and Saving of a break replacement time entry
        /// </summary>
        [OperationContract]
        TimeEntrySaveResultDto ValidateAndSaveBreakReplacement(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry);
        /// <summary>
        /// Assigns a customer to the given time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">A list of time entry ids which should be updated with the customer</param>
        /// <param name="customerId">The id of the customer which should be assigned.</param>
        [OperationContract]
        void AssignTimeEntriesToCustomer(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, Guid customerId);

        /// <summary>
        /// Assigns a project and a task to the given time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">A list of time entry ids which should be updated with the project and task</param>
        /// <param name="projectId">The id of the project which should be assigned.</param>
        /// <param name="taskId">The id of the task which should be assigned.</param>
        [OperationContract]
        void AssignTimeEntriesToProjects(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, Guid projectId, Guid taskId);

        /// <summary>
        /// Assigns additions to the given time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">A list of time entry ids which should be updated</param>
        /// <param name="customFieldContents">Changed values of the corresponding custom fields.</param>
        /// <param name="description">The time entry additions description</param>
        [OperationContract]
        void AssignAdditionsToTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, List<CustomFieldContentDto> customFieldContents, string description);

        /// <summary>
        /// Approves the given attendance time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">Ids of the time entries that should be approved</param>
        [OperationContract]
        void ApproveAttendanceTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds);

        /// <summary>
        /// Declines the given attendance time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">Ids of the time entries that should be declined</param>
        /// <param name="declineReason">The reason of the rejection</param>
        [OperationContract]
        void DeclineAttendanceTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, string declineReason);

        /// <summary>
        /// Approves the given project time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">Ids of the time entries that should be approved</param>
        [OperationContract]
        void ApproveProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds);

        /// <summary>
        /// Declines the given project time entries.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">Ids of the time entries that should be declined</param>
        /// <param name="declineReason">The reason of the rejection</param>
        [OperationContract]
        void DeclineProjectTimes(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds, string declineReason);

        /// <summary>
        /// Loads the time entries by their ids
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryIds">Ids of the time entries that should be loaded</param>
        [OperationContract]
        List<TimeEntryDto> LoadTimeEntries(out TpFault fault, TpAuthentication authentication, Guid[] timeEntryIds);

        /// <summary>
        /// Checks if the given time entry to check is overlapping with other entries
        /// The check is done for the overall period and not just per day.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="entryToCheckOverlapping">The time entry which could overlap with other time entries</param>
        /// <returns>True if there is an overlapping warning for the time entry</returns>
        [OperationContract]
        bool CheckTimeEntryOverlapping(out TpFault fault, TpAuthentication authentication, TimeEntryDto entryToCheckOverlapping);

        /// <summary>
        /// Copy the timeEntries to a new day. Here, the endTime is not copied, because the copied 
        /// time entries are in the inactive state.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        [OperationContract]
        void CopyTimeEntries(out TpFault fault, TpAuthentication authentication, List<TimeEntrySaveDto> entriesToCopy, DateTime insertAt);

        /// <summary>
        /// Mark or unmark the time entry for bonus booking or time bank booking.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="selectedIds">The Ids of the time entries which should be marked or unmarked</param>
        /// <param name="markAs">Mark time entry for bonus booking or time bank booking or unmarked for bonus booking</param>
        [OperationContract]
        void MarkTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> selectedIds, TimeEntryMarkAs markAs);

        /// <summary>
        /// Unmark the time entry for bonus booking.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="selectedIds">The Ids of the time entries which should be marked or unmarked</param>
        /// <param name="markAs">Mark time entry for bonus booking or time bank booking or unmarked for bonus booking</param>
        [OperationContract]
        void UnmarkTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> selectedIds, TimeEntryMarkAs markAs);

        /// <summary>
        /// Import time entries
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="rows">The rows that should be imported</param>
        [OperationContract]
        void ImportTimeEntries(out TpFault fault, TpAuthentication authentication, List<TimeEntryDto> rows);

        /// <summary>
        /// Splits one time entry to multiple ones.
        /// The sum of the new time entries must be within the range of the original entry.
        /// Sicknesses are not sum restricted.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntryId">The original time entry that should be splitted</param>
        /// <param name="timeEntries">The new time entries</param>
        /// <param name="closeActiveTimeEntry">Indicates if the end time of an active time entry should be checked and updated to the end of the current working day</param>
        [OperationContract]
        void SplitTimeEntry(out TpFault fault, TpAuthentication authentication, Guid timeEntryId, List<TimeEntrySaveDto> timeEntries, bool closeActiveTimeEntry);


        /// <summary>
        /// Refreshes the session timeout on the server.
        /// </summary>
        /// <param name="fault">An valid fault for the result</param>
        /// <returns>The time at the server</returns>
        [OperationContract]
        DateTime Sanity(out TpFault fault);

        /// <summary>
        /// Saves the given filter with the handled FilterCriteria
        /// </summary>
        [OperationContract]
        TimeEntrySearchDto SaveTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto timeEntryFilter);

        /// <summary>
        /// Loads the specified filter with the given id
        /// </summary>
        [OperationContract]
        TimeEntrySearchDto LoadTimeEntryFilter(out TpFault fault, TpAuthentication authentication, Guid timeEntrySearchId);

        /// <summary>
        /// Returns all possible TimeEntryFilters
        /// </summary>
        [OperationContract]
        List<TimeEntrySearchDto> SearchTimeEntryFilters(out TpFault fault, TpAuthentication authentication, TimeEntryFilterSearchDto searchFilterCriteria);

        /// <summary>
        /// Deletes the given TimeEntryFilter
        /// </summary>
        [OperationContract]
        TpFault DeleteTimeEntryFilter(TpAuthentication authentication, Guid filterId);

        /// <summary>
        /// Updates an existing TimeEntryFilter with given authentication
        /// </summary>
        [OperationContract]
        TimeEntrySearchDto UpdateTimeEntryFilter(out TpFault fault, TpAuthentication authentication, TimeEntrySearchDto filter);

        /// <summary>
        /// Updates the TimeEntryFilters for a certain identity
        /// </summary>
        [OperationContract]
        TpFault BatchFilterUpdate(TpAuthentication authentication, List<TimeEntrySearchDto> privateFilters, List<TimeEntrySearchDto> publicFilters);

        /// <summary>
        /// Checks if the logged-on user can deactivate user for which the given time entry is created.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="timeEntry">The time entry which should be checked.</param>
        /// <returns>Returns a save message with the validation result</returns>
        [OperationContract]
        TimeEntrySaveResultDto ValidatePermissionOfTimeEntry(out TpFault fault, TpAuthentication authentication, TimeEntrySaveDto timeEntry);
        
        /// <summary>
        /// Sets the overtime limit for the users.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userIds">The list of users which should have the overtime limits set</param>
        /// <param name="overtimeLimitDto">The overtime limit which should be used</param>
        [OperationContract]
        void SetOvertimeLimit(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, SetOvertimeLimitDto overtimeLimitDto);

        /// <summary>
        /// Deletes the overtime limit which was set at the given time.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userIds">The list of users which should have the overtime limits deleted</param>
        /// <param name="date">The set date on which the overtime limit should be deleted</param>
        [OperationContract]
        void DeleteOvertimeLimitEntry(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, DateTime date);

        /// <summary>
        /// Convert overtime to leave time.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userIds">The list of users which should be considered</param>
        /// <param name="overtimeAndLeaveDto">The details for the overtime to leave conversion</param>
        [OperationContract]
        void ConvertOvertimeAndLeave(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, ConvertOvertimeAndLeaveDto overtimeAndLeaveDto);

        /// <summary>
        /// Deletes the saved overtime to leave convertion.
        /// </summary>
        /// <param name="authentication">An valid authentication for the identity</param>
        /// <param name="userIds">The list of users which should have all the saved overtime to leave conversion deleted</param>
        /// <param name="date">The set date on which the overtime to leave conversion should be deleted</param>
        [OperationContract]
        void DeleteConvertOvertimeAndLeaveEntry(out TpFault fault, TpAuthentication authentication, List<Guid> userIds, DateTime date);
    }
}
