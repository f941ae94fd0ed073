/*
 * Defines a void signature that runs a caller's action against ITimeEntryLoggingService; client
 * and throwException are both optional.
 */
using System;
using TellaLin.Core.Wcf.Client.TimeEntryLoggingService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void TimeEntryLoggingServiceDelegate(Action<ITimeEntryLoggingService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
