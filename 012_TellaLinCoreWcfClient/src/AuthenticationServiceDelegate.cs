/*
 * Defines a void signature that runs a caller's action against ITpAuthenticationService, with
 * optional client settings and exception flag.
 */
using System;
using TellaLin.Core.Wcf.Client.AuthenticationService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void AuthenticationServiceDelegate(Action<ITpAuthenticationService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
