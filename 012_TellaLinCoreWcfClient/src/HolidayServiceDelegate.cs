/*
 * Defines a void signature that runs a caller's action against IHolidayService; client and
 * throwException are optional.
 */
using System;
using TellaLin.Core.Wcf.Client.HolidayService;
using TellaLin.Module.Infrastructure.Core;
namespace TellaLin.Core.Wcf.Client {
    public delegate void HolidayServiceDelegate(Action<IHolidayService> serviceCall,
        ClientSetting client = default(ClientSetting), bool throwException = false);
}
