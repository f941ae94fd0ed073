/*
 * Registers the app server's configuration objects in the IoC kernel; the IRegistry binding
 * applies only when injecting into AppSettings.
 */
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.AppServer.WinApi.Configuration;
using TellaLin.Module.Infrastructure.Configuration;

namespace TellaLin.AppServer.WinApi.Core
{
    public class SelveBexServiceLocator
    {
        public static void Init()
        {
            // setup the registry
            IoC.Kernel.Bind<IRegistry>()
                .To<AppSettings.AppServerSection>()
                .WhenInjectedInto<AppSettings>()
                .InSingletonScope();

            // Singleton scope means the AppSettings constructor, and with it the logs-folder check
            // in Init, runs once per kernel.
            IoC.Kernel
                .Bind<AppSettings>()
                .ToSelf()
                .InSingletonScope();

            ServiceSettings.Init();
        }
    }
}
