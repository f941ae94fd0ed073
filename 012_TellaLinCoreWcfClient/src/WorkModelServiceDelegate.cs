/*
 * Defines a void signature that runs a caller's action against IWorkModelService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.WorkModelService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void WorkModelServiceDelegate(Action<IWorkModelService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
