/*
 * Defines a void signature that runs a caller's action against ICustomFieldService; results return
 * only through that action's captures.
 */
using System;
using TellaLin.Core.Wcf.Client.CustomFieldService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void CustomFieldServiceDelegate(Action<ICustomFieldService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
