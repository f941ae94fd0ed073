/*
 * Defines a void signature that runs a caller's action against ICommonTaskService; results return
 * only through that action's captures.
 */
using System;
using TellaLin.Core.Wcf.Client.CommonTaskService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void CommonTaskServiceDelegate(Action<ICommonTaskService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
