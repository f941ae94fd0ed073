/*
 * Contract for a module as the server shows it: its key, localized name, version, state, error
 * text, and the three information sources it is built from.
 */
namespace TellaLin.AppServer.Configuration
{
	using System;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Web.Infrastructure;


	public interface IModule : IDisposable
	{
		string ModuleKey { get; }


		string ModuleName { get; }


		string Error { get; }


		ModuleState ModuleState { get; }


		string ModuleVersion { get; }


		IOnlineModuleInformation OnlineModuleInformation { get; }


		IModuleInformation UiModuleInformation { get; }


		ITechModuleInformation TechModuleInformation { get; }
	}
}
