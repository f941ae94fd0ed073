// Stand-in for the product's core server (not in these files): binds the WCF services (011's
// contracts) that the app server also calls in process.
namespace TellaLin.Core.Services
{
    using PrilaVia.Utils.IoC;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Business.Service.Implementation;

    public static class ServiceSetup
    {
        /// <summary>Binds the services once; later calls do nothing.</summary>
        public static void Init()
        {
            if (!Mapper.TryRegister(typeof(ServiceSetup).FullName))
            {
                return;
            }

            IoC.Kernel.Bind<MailingService.IMailingService>().To<MailingServiceImpl>();
            IoC.Kernel.Bind<LicensingService.ILicensingService>().To<LicensingServiceImpl>();
        }
    }
}
