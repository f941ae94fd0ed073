/*
 * Defines a void signature that runs a caller's action against ICustomerService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.CustomerService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void CustomerServiceDelegate(Action<ICustomerService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
