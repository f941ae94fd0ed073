/*
 * Declares the WCF contract for synchronising time data with connected devices. It covers listing
 * usable profiles and devices, binding or releasing a client, pulling from devices, exchanging
 * time entries and static project, task and customer data, and recording the last sync date. Each
 * operation returns a TpFault through an out parameter, and all operations except Sanity take a
 * TpAuthentication. The search operations send data out, and the Apply operations take the same
 * kinds of collections in.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Core.Services.SyncService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;

namespace TellaLin.Core.Services.SyncService
{
    [ServiceContract]
    public interface ITpSyncService
    {
        [OperationContract]
        List<SyncUserProfileDto> GetUseableSyncUserProfiles(out TpFault fault, TpAuthentication authentication);

        [OperationContract]
        List<ConnectedDeviceDto> GetUseableConnectedDevicesForSync(out TpFault fault,TpAuthentication authentication);

        [OperationContract]
        void PullAndSyncConnectedDevices(out TpFault fault, TpAuthentication authentication, Guid userProfileId);

        [OperationContract]
        void BindClientToDevice(out TpFault fault, TpAuthentication authentication, ConnectedDeviceDto connectedDevice);

        [OperationContract]
        void ReleaseClientFromDevice(out TpFault fault, TpAuthentication authentication, ConnectedDeviceDto connectedDevice);

        [OperationContract]
        ConnectedDeviceDto GetDeviceInfo(out TpFault fault, TpAuthentication authentication, Guid deviceConnectionId);

        /// <summary>
        /// GetClientInfo needs both the device connection id and the client connection id, whereas
        /// GetDeviceInfo takes only the device id.
        /// </summary>
        [OperationContract]
        ConnectedDeviceDto GetClientInfo(out TpFault fault, TpAuthentication authentication, Guid deviceConnectionId, Guid clientConnectionId);

        /// <summary>
        /// lastSyncTime is nullable. The four collections come back as out parameters, which WCF
        /// carries in the response message together with the fault, while the method itself returns
        /// void.
        /// </summary>
        [OperationContract]
        void SearchTimeEntriesForSynchronisation(out TpFault fault,
                                                 TpAuthentication authentication,
                                                 DateTime? lastSyncTime,
                                                 out IEnumerable<TimeEntryDto> timeEntries,
                                                 out IEnumerable<ProjectDto> projects,
                                                 out IEnumerable<TaskDto> commonTasks,
                                                 out IEnumerable<CustomerDto> customers);

        [OperationContract]
        IEnumerable<ProjectDto> SearchProjectsForSynchronisation(out TpFault fault,
                                                                 TpAuthentication authentication);


        /// <summary>
        /// Unlike the other operations, the fault is followed by the nullable syncDate before
        /// authentication, so positional callers must keep that order.
        /// </summary>
        [OperationContract]
        void UpdateLastSyncDate(out TpFault fault, DateTime? syncDate, TpAuthentication authentication);

        [OperationContract]
        void ApplyStaticData(out TpFault fault,
                             TpAuthentication authentication,
                             IEnumerable<ProjectDto> projects,
                             IEnumerable<TaskDto> commonTasks,
                             IEnumerable<CustomerDto> customers);

        /// <summary>
        /// Time entries arrive as TimeEntrySaveDto, while projects, tasks and customers use the
        /// same DTO types that SearchTimeEntriesForSynchronisation hands out.
        /// </summary>
        [OperationContract]
        void ApplyTimeEntries(out TpFault fault,
                              TpAuthentication authentication,
                              IEnumerable<TimeEntrySaveDto> timeEntries,
                              IEnumerable<ProjectDto> projects,
                              IEnumerable<TaskDto> commonTasks,
                              IEnumerable<CustomerDto> customers);

        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
