/*
 * Defines a void signature that runs a caller's action against ITpSyncService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.SyncService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void SyncServiceDelegate(Action<ITpSyncService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
