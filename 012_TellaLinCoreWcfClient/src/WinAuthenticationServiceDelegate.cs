using TellaLin.Core.Wcf.Client.WinAuthenticationService;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client
{
	/// <summary>
	/// Delegate Method for WinAuthentication service call.
	/// </summary>
	public delegate void WinAuthenticationServiceDelegate(System.Action<ITpWinAuthenticationService> serviceCall, ClientSetting client = ClientSetting.None, bool throwException = false);
}
