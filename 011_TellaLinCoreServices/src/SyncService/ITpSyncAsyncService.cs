/*
 * Declares a session-bound WCF duplex contract whose two one-way operations push authenticated
 * project, task and customer data, optionally with time entries, to the service.
 */
using System.Collections.Generic;
using System.ServiceModel;

using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.SyncService
{
    /// <summary>
    /// SessionMode.Required and the callback contract need a binding that supports sessions and
    /// duplex, or the service fails to open.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(ITpSyncCallbackService))]
    public interface ITpSyncAsyncService
    {
        /// <summary>
        /// One-way calls return nothing and report no service faults to the caller.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void ApplyStaticData(
            TpAuthentication authentication,
            IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, IEnumerable<CustomerDto> customers);

        [OperationContract(IsOneWay = true)]
        void ApplyTimeEntries(
            TpAuthentication authentication,
            IEnumerable<TimeEntrySaveDto> timeEntries,
            IEnumerable<ProjectDto> projects, IEnumerable<TaskDto> commonTasks, IEnumerable<CustomerDto> customers);
    }
}
