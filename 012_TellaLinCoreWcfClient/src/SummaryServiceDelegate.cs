/*
 * Defines a void signature that runs a caller's action against ISummaryService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.SummaryService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void SummaryServiceDelegate(Action<ISummaryService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
