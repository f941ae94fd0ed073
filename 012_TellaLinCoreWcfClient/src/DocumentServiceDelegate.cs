/*
 * Defines a void signature that runs a caller's action against IDocumentService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.DocumentService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void DocumentServiceDelegate(Action<IDocumentService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
