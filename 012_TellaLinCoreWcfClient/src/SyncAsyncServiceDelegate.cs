/*
 * Defines a void signature that runs a caller's action against ITpSyncAsyncService and also
 * requires an ITpSyncAsyncServiceCallback before the optional settings.
 */
using System;
using TellaLin.Core.Wcf.Client.SyncAsyncService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void SyncAsyncServiceDelegate(Action<ITpSyncAsyncService> serviceCall, ITpSyncAsyncServiceCallback callback,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
