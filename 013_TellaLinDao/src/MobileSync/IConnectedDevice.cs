using System;
using TellaLin.Enums.MobileSync;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.MobileSync
{
    /// <summary>
    /// Represents a device that is connected to a user account for synchronization
    /// </summary>
    public interface IConnectedDevice : IEntity
    {
        /// <summary>
        /// Relation to user account
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// Deivce connection which it represents
        /// </summary>
        Guid? DeviceConnectionId { get; set; }

        /// <summary>
        /// Device name
        /// </summary>
        string DeviceName { get; set; }

        /// <summary>
        /// Device username
        /// </summary>
        string DeviceUser { get; set; }

        /// <summary>
        /// Sync mail address
        /// </summary>
        string SyncMail { get; set; }

        /// <summary>
        /// State of sync (NEW_SYNC / SYNC ERROR)
        /// </summary>
        SyncState SyncState { get; set; }
    }
}
