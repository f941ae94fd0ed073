/*
 * Serializable record of a user's connected device: its name, device user, sync mail and sync
 * state, with a nullable connection id.
 */
using System;
using TellaLin.Enums.MobileSync;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.MobileSync
{
    [Serializable]
    public class ConnectedDeviceStub : EntityStub, IConnectedDevice
    {
        public Guid UserId { get; set; }

        public Guid? DeviceConnectionId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceUser { get; set; }

        public string SyncMail { get; set; }

        public SyncState SyncState { get; set; }
    }
}
