using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using System;
using System.Web;
using TellaLin.AppServer.WinApi.Configuration;
using TellaLin.AppServer.WinApi.Core;
using TellaLin.Core.Services;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;

namespace TellaLin.AppServer.WinApi
{
    /// <summary>
    /// Startup runs in the order: unhandled-error hook, data folder, then one-time initialization
    /// of settings, tenants, bindings and mappings.
    /// </summary>
    public class MvcApplication : System.Web.HttpApplication
    {
        public static Exception ConfigurationException { get; private set; }

        /// <summary>
        /// Application Start
        /// </summary>
        protected void Application_Start()
        {
            // Hooked before anything else so errors raised during the rest of startup still reach
            // the technical log.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptions;

            // Set before initialization so anything resolving the DataDirectory token during setup
            // already sees the configured folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", AppSettings.DataDirectory);

            try
            {
                GlobalInitialization();
            }
            catch (Exception e)
            {
                // A failed initialization is only logged; the application keeps starting and
                // requests run against whatever was set up before the failure.
                IoC.TechLogService.LogException(this.GetType(), e);
            }
        }

        private static object isInitialized;

        /// <summary>
        /// Einmalige Initialisierung des Application- und IoC-Kernel zum Programmstart.
        /// Löst einmalige Konfigurationsleseaktionen aus und matched die TellaLin-Mappings. 
        /// </summary>
        public static void GlobalInitialization()
        {
            // je Prozess einmalig abprüfen
            if (isInitialized != null)
            {
                return;
            }

            // The marker is set before the lock is taken, so a second caller arriving meanwhile
            // returns at once, possibly before initialization has finished.
            isInitialized = new object();

            lock (isInitialized)
            {

                Setup.InitializeClient("TpWinApi");

                // Must precede the tenant and account loading below, which may resolve AppSettings
                // and the registry binding from the kernel.
                SelveBexServiceLocator.Init();

                // die Technischen Worker Accounts für den Hintergrundbearbeiter werden von der Registry befüllt
                TechnicalAccounts.InitBindings();

                // Konfiguration aller Mandanten laden.
                MandantenConfigHandler.Init();

                // Bindings come before mappings so services set up by the mapping step can resolve
                // the HTTP context types.
                InitBindings();
                InitMappings();
            }
        }

        /// <summary>
        /// Globale Fehlerhandling des SelveBexs
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnhandledExceptions(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may not be an Exception, in which case null is passed to the logger.
            IoC.TechLogService.LogException(this.GetType(), e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Mapping Definitionen der TellaLin Services.
        /// </summary>
        private static void InitMappings()
        {
            MappingDefinitions.Init();
            TellaLin.Business.Factory.Init();
            ServiceSetup.Init();
        }
        
        /// <summary>
        /// Initialisierung der Informationen der Session.
        /// </summary>
        private static void InitBindings()
        {
            // Transient so each resolve reads HttpContext.Current of the current request; outside
            // a request that is null and resolving throws.
            IoC.Kernel
                  .Bind<System.Web.HttpServerUtilityBase>()
                  .ToMethod(ctx => new System.Web.HttpServerUtilityWrapper(HttpContext.Current.Server))
                  .InTransientScope(); // http context is not availale in singleton scope

            IoC.Kernel
                .Bind<System.Web.HttpContextBase>()
                .ToMethod(ctx => new System.Web.HttpContextWrapper(HttpContext.Current))
                .InTransientScope(); 
        }
    }
}
