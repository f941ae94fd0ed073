/*
 * Defines a void signature that runs a caller's action against ILicensingService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.LicensingService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
	public delegate void LicensingServiceDelegate(Action<ILicensingService> serviceCall,
		ClientSetting client = default(ClientSetting), bool throwException = false);
}
