using TellaLin.Core.Wcf.Client.ModuleService;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client
{
	/// <summary>
	/// Delegate Method for Module call.
	/// </summary>
	public delegate void ModuleServiceDelegate(System.Action<IModuleService> serviceCall, ClientSetting client = ClientSetting.None, bool throwException = false);
}
