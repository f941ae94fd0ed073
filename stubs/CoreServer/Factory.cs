// Stand-in for the product's core server (not in these files): the business layer's factory. It
// binds the business services (008's interfaces) in the kernel and hands out the ones callers
// reach through it.
namespace TellaLin.Business
{
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Business.Config;
    using TellaLin.Business.Services;
    using TellaLin.Common.DataAccess.Mappings;
    using TellaLin.Core.Services.AuthenticationService;
    using TellaLin.Interfaces.AdminService;
    using TellaLin.Interfaces.ConfigurationProvider;
    using TellaLin.Interfaces.DatabaseProvider;
    using TellaLin.Interfaces.DocumentService;
    using TellaLin.Interfaces.MailingService;
    using TellaLin.Interfaces.ModuleProvider;
    using TellaLin.Interfaces.UserService;
    using TellaLin.Module.Infrastructure.Configuration;
    using TellaLin.Module.Infrastructure.Core;

    public static class Factory
    {
        /// <summary>Binds the business services; later calls do nothing.</summary>
        public static void Init()
        {
            if (!Mapper.TryRegister(typeof(Factory).FullName))
            {
                return;
            }

            MailingServiceRegistry.InitBindings();

            if (!IoC.Kernel.IsRegistered<ITpBusinessConfiguration>())
            {
                IoC.Kernel.Bind<ITpBusinessConfiguration>().To<BusinessConfiguration>().InSingletonScope();
            }

            // The update provider binds its own before it calls here.
            if (!IoC.Kernel.IsRegistered<IInternalAuthentication>())
            {
                IoC.Kernel.Bind<IInternalAuthentication>().To<InternalAuthentication>().InSingletonScope();
            }

            IoC.Kernel.Bind<IUserService>().To<UserService>().InSingletonScope();
            IoC.Kernel.Bind<IMailingService>().To<MailingService>().InSingletonScope();
            IoC.Kernel.Bind<IAdminService>().To<AdminService>().InSingletonScope();
            IoC.Kernel.Bind<IConfigurationProvider>().To<ConfigurationProvider>().InSingletonScope();
            IoC.Kernel.Bind<IDocumentService>().To<DocumentService>().InSingletonScope();
            IoC.Kernel.Bind<ITechModuleProvider>().To<TechModuleProvider>().InSingletonScope();
            IoC.Kernel.Bind<IDatabaseProvider>().To<DatabaseProvider>().InSingletonScope();
            IoC.Kernel.Bind<Module.Infrastructure.DatabaseProvider.IDatabaseProvider>().ToMethod(c => IoC.Kernel.Get<IDatabaseProvider>());
            IntegrityInfoMapping.Init();
        }

        public static IUserService UserService => IoC.Kernel.Get<IUserService>();

        public static IDatabaseProvider DatabaseProvider => IoC.Kernel.Get<IDatabaseProvider>();
    }
}
