namespace TellaLin.Core.Services.ChangeRequestTimeEntryService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using ChangeRequestTimeEntryService.Dto;
    using AuthenticationService.Dto;
    using CustomFieldService.Dto;
    using TimeEntryService.Dto;

    /// <summary>
    /// ChangeRequestTimeEntryService contract definition.
    /// </summary>
    [ServiceContract]
    public interface IChangeRequestTimeEntryService
    {
        /// <summary>
        /// Returns the number of change requests which have not been handled and the oldest entry date.
        /// </summary>
        /// <returns>Count and date of the change requests matching the search dto values.</returns>
        [OperationContract]
        Tuple<int, DateTime> GetChangeRequestCountAndDate(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntrySearchDto searchDto);

        /// <summary>
        /// Returns a list of all change requests matching the search dto values.
        /// </summary>
        /// <returns>List of all change request matching the search dto values.</returns>
        [OperationContract]
        List<ChangeRequestTimeEntryDto> SearchChangeRequestTimeEntries(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntrySearchDto searchDto);

        /// <summary>
        /// Returns a list of all change requests for a given approver.
        /// </summary>
        /// <returns>List with change requests for given approver.</returns>
        [OperationContract]
        List<ChangeRequestTimeEntryDto> GetAllChangeRequestsByApprover(out TpFault fault, TpAuthentication authentication, Guid approverId);

        /// <summary>
        /// Deletes the change request time entries.
        /// </summary>
        [OperationContract]
        void DeleteChangeRequestTimeEntries(out TpFault fault, TpAuthentication authentication, List<Guid> entryIds);

        /// <summary>
        /// Declines the change request with the given id.
        /// </summary>
        [OperationContract]
        void DeclineChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId, String declineReason);

        /// <summary>
        /// Applies a change request as a real TimeEntry.
        /// </summary>
        /// <returns>saved TimeEntryDto.</returns>
        [OperationContract]
        TimeEntryDto ApplyChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId);

        /// <summary>
        /// Saves the change request time entry with the given authentication.
        /// </summary>
        /// <returns>Returns the saved change request time entry.</returns>
        [OperationContract]
        ChangeRequestTimeEntryDto SaveChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, ChangeRequestTimeEntryDto crTimeEntry, List<CustomFieldContentDto> customFieldContents);

        /// <summary>
        /// Returns the change request time entry with the corresponding id.
        /// </summary>
        /// <returns>ChangeRequestTimeEntryDto</returns>
        [OperationContract]
        ChangeRequestTimeEntryDto GetChangeRequestTimeEntry(out TpFault fault, TpAuthentication authentication, Guid crTimeEntryId);
    }
}
