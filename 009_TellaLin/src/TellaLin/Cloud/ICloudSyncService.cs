/*
 * Declares the cloud sync operations: pulling and pushing a SyncedCloudDataDto payload for
 * connected devices, binding and releasing clients, looking up device and client info by
 * connection Id, registering a device with a culture and a name, and updating device state in
 * bulk.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SyncService.Dto;

namespace TellaLin.Cloud
{
    public interface ICloudSyncService
    {
        SyncedCloudDataDto PullDataFromCloud(ConnectedDeviceDto connectedDevice);
        void PushDataToCloud(List<ConnectedDeviceDto> connectedDevices, SyncedCloudDataDto data);
        ConnectedDeviceDto BindClientToDevice(ConnectedDeviceDto connectedDevice);
        ConnectedDeviceDto ReleaseClientFromDevice(ConnectedDeviceDto connectedDevice);
        ConnectedDeviceDto GetDeviceInfo(Guid deviceConnectionId);
        ConnectedDeviceDto GetClientInfo(Guid deviceConnectionId, Guid clientConnectionId);
        ConnectedDeviceDto RegisterDeviceForSync(ConnectedDeviceDto connectedDevice, string culture, string deviceName);
        List<ConnectedDeviceDto> UpdateConnectedDeviceState(List<ConnectedDeviceDto> connectedDevices);

        /// <summary>
        /// The two legacy calls address data by email instead of by device records, and they report
        /// problems through the TpFault out parameter alongside their result.
        /// </summary>
        TelteDor.SyncTicketDto PushDataToLegacyCloud(string sender, string email, SyncedCloudDataDto data, out TpFault fault);
        SyncedCloudDataDto PullDataFromLegacyCloud(string email, string accessCode, out TpFault fault);
    }
}
