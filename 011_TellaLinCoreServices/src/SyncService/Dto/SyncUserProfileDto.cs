/*
 * Adds sync data to the user profile contract: the last sync time and the synced device connection
 * ids, both optional and possibly null.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Services.SyncService.Dto
{
    [DataContract]
    [Serializable]
    public class SyncUserProfileDto: UserProfileDto
    {
        [DataMember(IsRequired = false)]
        public DateTime? LastSyncTime { get; set; }

        [DataMember(IsRequired = false)]
        public List<Guid> SyncedConnectionIds { get; set; }
    }
}
