/*
 * Defines a void signature that runs a caller's action against IConfigurationService; client
 * defaults to default(ClientSetting), throwException to false.
 */
using System;
using TellaLin.Core.Wcf.Client.ConfigurationService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void ConfigurationServiceDelegate(Action<IConfigurationService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
