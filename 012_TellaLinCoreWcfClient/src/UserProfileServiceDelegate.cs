/*
 * Defines a void signature that runs a caller's action against IUserProfileService; client and
 * throwException are both optional.
 */
using System;
using TellaLin.Core.Wcf.Client.UserProfileService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void UserProfileServiceDelegate(Action<IUserProfileService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
