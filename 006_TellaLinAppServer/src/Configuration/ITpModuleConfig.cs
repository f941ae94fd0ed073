/*
 * Module catalogue that exposes its entries as online module information.
 */
namespace TellaLin.AppServer.Configuration
{
	using System.Collections.Generic;


	public interface ITpModuleConfig
	{
		IEnumerable<IOnlineModuleInformation> ModuleSections { get; }
	}
}
