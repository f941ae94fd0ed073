/*
 * Init registers the settings, services, mappings and client configuration handler in the IoC
 * kernel. It has to run before AppService is constructed, since AppService resolves these
 * bindings. The instance properties query the configuration handler again on each access and use
 * only the first client configuration.
 */
using System.Linq;

using PrilaVia.Utils.IoC;

using TellaLin.Business.Config;
using TellaLin.Core.Services;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update
{
  public class TpUpdateProviderServiceLocator
  {
    public static void Init()
    {
      AppSettings.Register();
      UpdateSettings.InitBindings();
      ServiceSettings.Init();
      MailingServiceRegistry.InitBindings();

      // These are singletons because AppService hands a single instance of each to its WCF host.
      IoC.Kernel.Bind<DownloadService>().ToSelf().InSingletonScope();
      IoC.Kernel.Bind<InstallationService>().ToSelf().InSingletonScope();
      IoC.Kernel.Bind<IInternalAuthentication>().To<Core.Services.AuthenticationService.InternalAuthentication>().InSingletonScope();

      MappingDefinitions.Init();
      Business.Factory.Init();
      TechnicalAccounts.InitBindings();
      MandantenConfigHandler.Init();
    }

    public string? CustomerToken => CurrentMandantConfiguration?.CustomerToken;

    public IMandantenConfiguration? FirstConfiguration => CurrentMandantConfiguration;

    public IMandantenConfiguration? CurrentMandantConfiguration
    {
      get
      {
        // Returns null when there is no configuration. FirstConfiguration and CustomerToken both
        // derive from this value.
        return IoC.Kernel.Get<IMandantenConfigHandler>().GetAllMandantenConfigs().FirstOrDefault();
      }
    }
  }
}
