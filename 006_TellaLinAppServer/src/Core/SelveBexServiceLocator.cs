using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Ninject;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Services;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.AppServer.Core
{
	/// <summary>
	/// Diese Klasse enthällt die Ninject-Bindings für die Anwendung.
	/// </summary>
	public class SelveBexServiceLocator
	{
		/// <summary>
		/// Settings registration and ServiceSettings.Init run before any binding because the
		/// default proxy below is read from AppSettings.
		/// </summary>
		public static void Init()
		{
			AppSettings.Register();
			ServiceSettings.Init();
			// Creates the download, cache (module state files), logs and backup folders.
			IoC.Kernel.Get<AppSettings>().Init();

			// In Singleton-Scope, da dieses Objekt in jeder Serve-Instanz das eigentliche Modul enthält
			IoC.Kernel.Bind<ModuleHelper>().ToSelf().InSingletonScope();

			// Legt eine Standard-Proxy fest, welche in den Core-Modulen verwendet wird.
			// Dies ist für Callings auf Services holen von Einstellungen aus Serveranwendungen notwendig (es gibt kein ICoreSettingsReader...)
			// Da dieser vor allen anderen Modulen aufgerufen wird, lässt sich der Standard auch überschreiben
			ModuleHelper.SetDefaultProxy(IoC.Kernel.Get<AppSettings>());

			// The cache is bound both as itself and, in singleton scope, as IServerUpdateProvider;
			// the real ServerUpdateProvider is injected only into CachedServerUpdateInfo, so every
			// other consumer goes through the cache.
			IoC.Kernel.Bind<IServerUpdateProviderCache>().To<CachedServerUpdateInfo>();
			IoC.Kernel.Bind<IServerUpdateProvider>().To<CachedServerUpdateInfo>().InSingletonScope();
			IoC.Kernel.Bind<IServerUpdateProvider>().To<ServerUpdateProvider>().WhenInjectedInto<CachedServerUpdateInfo>();

			// Resolves this class through the kernel once the bindings above exist, so it must
			// stay the last step.
			IoC.Kernel.Get<SelveBexServiceLocator>();
		}
	}
}
