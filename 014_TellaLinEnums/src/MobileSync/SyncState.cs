/*
 * Mobile sync state shown through SyncStateRes keys by UITypeConverter, which looks up the field
 * named by Enum.ToString. For the shared value 4, whether the Synced or the Syncable key is used
 * depends on the name that call returns.
 */
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.MobileSync
{
    [TypeConverter(typeof(UITypeConverter))]
    public enum SyncState
    {
        [UIDescription(typeof(SyncStateRes), "NotSynced")]
        NotSynced = 0,
        [UIDescription(typeof(SyncStateRes), "ReceiveData")]
        ReceiveData = 1,
        [UIDescription(typeof(SyncStateRes), "SendData")]
        SendData = 2,
        [UIDescription(typeof(SyncStateRes), "Both")]
        Both = 3,
        [UIDescription(typeof(SyncStateRes), "Synced")]
        Synced = 4,
        [UIDescription(typeof(SyncStateRes), "NoSync")]
        NoSync = 5,
        [UIDescription(typeof(SyncStateRes), "AwaitingClient")]
        AwaitingClient = 6,
        // The update provider's (016) name for a device bound both ways, which the cloud sync
        // (009) reports as Synced.
        [UIDescription(typeof(SyncStateRes), "Syncable")]
        Syncable = Synced,
        /// <summary>
        /// Unsynced shares 0 and the key "NotSynced" with NotSynced, so both names display alike.
        /// </summary>
        [UIDescription(typeof(SyncStateRes), "NotSynced")]
        Unsynced = NotSynced
    }
}
