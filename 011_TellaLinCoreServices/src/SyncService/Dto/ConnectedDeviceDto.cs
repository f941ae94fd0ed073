/*
 * Describes a device connected for syncing: its connection id, names, sync mail, sync and binding
 * states, and the SyncUserProfileDto it is bound to.
 */
using System;
using System.Runtime.Serialization;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.MobileSync;

namespace TellaLin.Core.Services.SyncService.Dto
{
    [DataContract]
    [Serializable]
    public class ConnectedDeviceDto: EntityDto
    {
        [DataMember]
        public SyncUserProfileDto UserProfile { get; set; }

        [DataMember]
        public Guid? DeviceConnectionId { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceUser { get; set; }

        [DataMember]
        public string SyncMail { get; set; }

        [DataMember]
        public SyncState SyncState { get; set; }

        [DataMember]
        public BindingState BindingState { get; set; }

        /// <summary>
        /// Both computed properties read through UserProfile and are left out of the contract, so
        /// UserProfile must be set before either is read, or a NullReferenceException follows.
        /// </summary>
        [IgnoreDataMember]
        public string SyncedUserProfileName { get { return UserProfile.SaveAsName; } }

        [IgnoreDataMember]
        public DateTime? LastSyncTime { get { return UserProfile.LastSyncTime; } }
    }
}
