using System.Linq;
using Ninject;
using PrilaVia.Utils.Logging;

namespace PrilaVia.Utils.IoC
{
    /// <summary>
    /// The process-wide kernel. Concrete types resolve without a binding; ITechLogService
    /// defaults to the log4net service until a part rebinds it.
    /// </summary>
    public static class IoC
    {
        public static IKernel Kernel { get; } = CreateKernel();

        public static ITechLogService TechLogService => Kernel.Get<ITechLogService>();

        public static bool IsRegistered<T>(this IKernel kernel)
        {
            return kernel.GetBindings(typeof(T)).Any();
        }

        private static IKernel CreateKernel()
        {
            var kernel = new StandardKernel();
            kernel.Bind<ITechLogService>().To<TechLogService>().InSingletonScope();
            return kernel;
        }
    }
}
