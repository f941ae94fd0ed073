/*
 * Defines a void signature that runs a caller's action against IProjectService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.ProjectService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void ProjectServiceDelegate(Action<IProjectService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
