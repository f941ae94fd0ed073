// Stand-in for the product's core server (not in these files): the mobile devices bound to the
// users' profiles through the cloud sync service.
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;
    using TellaLin.Core.Services.SyncService.Dto;

    public partial class CoreData
    {
        /// <summary>Id is the client connection; DeviceConnectionId the device; UserProfile the synced user.</summary>
        public List<ConnectedDeviceDto> ConnectedDevices { get; set; } = new List<ConnectedDeviceDto>();
    }
}
