/*
 * Defines a void signature that runs a caller's action against ITimeEntryService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.TimeEntryService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void TimeEntryServiceDelegate(Action<ITimeEntryService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
