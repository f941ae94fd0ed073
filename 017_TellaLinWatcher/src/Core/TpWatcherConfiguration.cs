/*
 * Binds the watcher and client settings as singletons in the IoC kernel. Nothing is bound when
 * Mapper.TryRegister, keyed by this class's full name, returns false.
 */
namespace TellaLin.Watcher.Core
{
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Mapping;

    using TellaLin.Watcher.Entities;

    public class TpWatcherConfiguration
    {
        private TpWatcherConfiguration()
        {
        }

        public static void Init()
        {
            if (!Mapper.TryRegister(typeof(TpWatcherConfiguration).FullName))
            {
                return;
            }

            IoC.Kernel.Bind<IRegWatcherSettings>().To<RegWatcherSettings>().InSingletonScope();
            IoC.Kernel.Bind<IRegClientSettings>().To<RegClientSettings>().InSingletonScope();
        }
    }
}
