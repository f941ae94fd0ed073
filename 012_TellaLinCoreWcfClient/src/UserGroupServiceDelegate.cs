/*
 * Defines a void signature that runs a caller's action against IUserGroupService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.UserGroupService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void UserGroupServiceDelegate(Action<IUserGroupService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
