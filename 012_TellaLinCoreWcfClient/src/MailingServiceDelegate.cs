/*
 * Defines a void signature that runs a caller's action against IMailingService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.MailingService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void MailingServiceDelegate(Action<IMailingService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
