/*
 * Builds WCF service hosts for the application server. The static constructor runs the global
 * initialization once, and each host creation reruns it when no IMandantenConfigHandler is
 * registered yet.
 */
namespace TellaLin.AppServer.Configuration
{
	using PrilaVia.Utils.IoC;
	using System;
	using System.ServiceModel;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Web.Infrastructure;


	public class AppServerServiceFactory : CoreServiceFactory
	{
		static AppServerServiceFactory()
		{
			MvcApplication.GlobalInitialization();
		}


		protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] listenAddresses)
		{
			if (!IoC.Kernel.IsRegistered<IMandantenConfigHandler>())
			{
				IoC.TechLogService.LogWarning(GetType(), $"CreateServiceHost: IMandantenConfigHandler not initialized");
				// A failed retry is only logged, and the host is still created by the base class.
				try
				{
					MvcApplication.GlobalInitialization();
				}
				catch (Exception ex)
				{
					IoC.TechLogService.LogException(GetType(), ex);
				}
			}

			return base.CreateServiceHost(serviceType, listenAddresses);
		}
	}
}
