/*
 * Boots the web application and holds the app-wide state that the update pages read.
 * Application_Start attaches a logger for unhandled exceptions, sets the data directory and the
 * allowed TLS versions, then runs GlobalInitialization, the UI mappings and area registration, and
 * finally registers filters and routes. An exception from any initialization step is stored in
 * ConfigurationException and logged, and startup goes on. The update getters store their failures
 * there too. GlobalInitialization runs its steps once per AppDomain, in a fixed order:
 * UpdateModuleCatalogue resolves IModuleUpdateProvider, which InitBindings binds just before it.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using MoreLinq;
using Ninject.Activation;
using Ninject.Syntax;
using System;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using TellaLin.AppServer.App_Start;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Entities;
using TellaLin.AppServer.Mappings;
using TellaLin.AppServer.Services;
using TellaLin.Business;
using TellaLin.Business.DataAccess;
using TellaLin.Core;
using TellaLin.Core.Services;
using TellaLin.Core.Services.Core;
using TellaLin.Core.Wcf.Client.Sanity;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer
{
  public class MvcApplication : HttpApplication
  {
    /// <summary>
    /// File names that both module scans skip. They are compared to a file's name exactly, so the
    /// case must match. The getter builds a new array on each read, so a caller that changes the
    /// returned array affects no other caller.
    /// </summary>
    public static string[] SystemDlls =>
      new[]
              {
                "EntityFramework.dll",
                "EntityFramework.SqlServer.dll",
                "EntityFramework.SqlServerCompact.dll",
                "FluentValidation.dll",
                "log4net.dll",
                "Microsoft.AspNet.Identity.Core.dll",
                "Microsoft.AspNet.Identity.Owin.dll",
                "Microsoft.AspNetCore.Http.dll",
                "Microsoft.Owin.dll",
                "Microsoft.Owin.Host.SystemWeb.dll",
                "Microsoft.Owin.Security.Cookies.dll",
                "Microsoft.Owin.Security.dll",
                "Microsoft.Owin.Security.OAuth.dll",
                "Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling.Data.dll",
                "Microsoft.Practices.EnterpriseLibrary.TransientFaultHandling.dll",
                "Microsoft.Web.Infrastructure.dll",
                "Microsoft.AspNetCore.Http.Features.dll",
                "MoreLinq.dll",
                "Newtonsoft.Json.dll",
                "Ninject.dll",
                "ObjectMapper.dll",
                "Omu.ValueInjecter.dll",
                "Owin.dll",
                "System.Data.SqlServerCe.dll",
                "System.Net.IPNetwork.dll",
                "System.ValueTuple.dll",
                "System.Web.Helpers.dll",
                "System.Web.Mvc.dll",
                "System.Web.Providers.dll",
                "System.Web.Razor.dll",
                "System.Web.WebPages.Deployment.dll",
                "System.Web.WebPages.dll",
                "System.Web.WebPages.Razor.dll",
                "DFCom_x64.dll",
                "DFComDLL.dll",
                "Microsoft.Data.SqlClient.SNI.x64.dll",
                "Microsoft.Data.SqlClient.SNI.x86.dll",
                "Microsoft.Data.SqlClient.SNI.arm64.dll",
                "TellaLin ResourceManager.dll"
              };
    /// <summary>
    /// Backing field for Cache, filled on first read.
    /// </summary>
    private static Cache cache;

    /// <summary>
    /// Null until GlobalInitialization first runs. After that it is a non-null marker that makes
    /// later calls return at once, and it is also the object locked on.
    /// </summary>
    private static object isInitialized;

    /// <summary>
    /// Asks the update provider on each read. A value comes back only when an update is available.
    /// Null means either no update or a failure, and a failure is logged and kept in
    /// ConfigurationException.
    /// </summary>
    public static ServerUpdateInfo UpdateInfo
    {
      get
      {
        ServerUpdateInfo serverUpdateInfo;

        try
        {
          if (IoC.Kernel.Get<IServerUpdateProvider>().IsUpdateAvailable(out serverUpdateInfo))
            return serverUpdateInfo;
        }
        catch (Exception ex)
        {
          IoC.TechLogService.LogError(typeof(MvcApplication), ex);
          ConfigurationException = ex;
        }

        return null;
      }
    }

    /// <summary>
    /// On any exception, updateInfo is set to null, only the message is logged, and NotAvailable is
    /// returned, so callers always get a usable value.
    /// </summary>
    public static Services.UpgradeInfo GetUpgradeInfo(out ServerUpdateInfo updateInfo)
    {
      try
      {
        return IoC.Kernel.Get<IServerUpdateProvider>().IsUpgradeAvailable(out updateInfo);
      }
      catch (Exception ex)
      {
        updateInfo = null;
        IoC.TechLogService.LogError(typeof(MvcApplication), ex.Message);
        ConfigurationException = ex;
      }

      return Services.UpgradeInfo.NotAvailable;
    }

    public static Cache Cache
    {
      // Created on first access with this type and a twelve-hour span, and then reused.
      get { return cache ?? (cache = new Cache(typeof(MvcApplication), TimeSpan.FromHours(12))); }
    }

    /// <summary>
    /// Holds the most recent exception from startup or from an update check. A later failure
    /// overwrites an earlier one.
    /// </summary>
    public static Exception ConfigurationException { get; private set; }

    protected void Application_Start()
    {
      // Attached first, so that exceptions raised during the rest of startup are logged.
      AppDomain.CurrentDomain.UnhandledException += UnhandledExceptions;
      // Sets the value that "|DataDirectory|" in connection strings resolves to. It is set before
      // initialization so that the database work done during startup uses it.
      AppDomain.CurrentDomain.SetData("DataDirectory", ServerSettings.DataDirectory);
      // Stops MVC from adding its version header to responses.
      MvcHandler.DisableMvcResponseHeader = true;
      // Assigns rather than adds, so outgoing connections may use only TLS 1.1 or TLS 1.2.
      ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
      try
      {
        GlobalInitialization();

        InitUIMappings();
        // This inner try keeps an area registration failure from discarding the initialization
        // that already succeeded.
        try
        {
          AreaRegistration.RegisterAllAreas();
        }
        catch (Exception ex)
        {
          ConfigurationException = ex;
          IoC.TechLogService.LogException(this.GetType(), ex);
        }
      }
      catch (Exception exception)
      {
        // If GlobalInitialization or InitUIMappings throws, area registration is skipped, but
        // filters and routes below are still registered.
        ConfigurationException = exception;
        IoC.TechLogService.LogException(this.GetType(), exception);
      }
      // Registered also when initialization failed, so the home page shows the error.
      FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
      // Routes are registered even when initialization failed, so requests are still handled.
      RouteConfig.RegisterRoutes(RouteTable.Routes);
    }

    public static void GlobalInitialization()
    {
      // A later call, for example from another entry point, returns here without repeating the
      // setup.
      if (isInitialized != null)
        return;

      // The marker is set before any step runs. If a step throws, later calls still return early
      // and the setup is not tried again.
      isInitialized = new object();
      lock (isInitialized)
      {
        Setup.InitializeClient("SelveBex");
        SelveBexServiceLocator.Init();

        TechnicalAccounts.InitBindings();
        MandantenConfigHandler.Init();
        // Must run before UpdateModuleCatalogue, which resolves the IModuleUpdateProvider binding
        // made here.
        InitBindings();
        InitMappings();
        UpdateModuleCatalogue();
        TruncateJoinTables();
      }
    }

    /// <summary>
    /// Methode leert die Join Tabellen bei jedem erlauben AppServer Start
    /// Es sinnvoll da ein längeres nicht benutzen der Applikation zu sehr vielen datensätzen führen kann
    /// </summary>
    private static void TruncateJoinTables()
    {
      // Runs only in the main process and at most once a day. For example, if LastTruncate is
      // yesterday, this start truncates; a second start today returns here.
      var appSetting = IoC.Kernel.Get<AppSettings>();

      if (!appSetting.IsMainProcess || appSetting.LastTruncate.Date == TimeHelper.Today)
        return;

      // The date is stored before truncating. A failure partway through therefore does not cause
      // another attempt on the same day.
      appSetting.LastTruncate = TimeHelper.Today;

      var mandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
      if (mandantenConfigHandler == null)
        return;

      var mandantenConfigsListAll = mandantenConfigHandler.GetAllMandantenConfigs();
      var persistence = new TellaLinDataAccessBase();
      // Tenants that share a database, with connection strings that differ only in letter case,
      // are truncated once rather than once per tenant.
      var mandantenConfigsList = mandantenConfigsListAll.DistinctBy(m => m.ConnectionString.ToLower());
      foreach (var mandantenConfig in mandantenConfigsList)
      {
        var tpConnection = new Module.Infrastructure.DatabaseProvider.TellaLinConnection(mandantenConfig.ConnectionString);
        persistence.TruncateJoinTable(tpConnection);
      }
    }

    /// <summary>
    /// Both providers scan the assembly directory and the module folder with the same exclusions.
    /// When the two paths are equal, ModuleUpdateProvider scans the folder once.
    /// </summary>
    public static void UpdateModuleCatalogue()
    {
      var appSettings = IoC.Kernel.Get<AppSettings>();
      IoC.Kernel.Get<ITechModuleProvider>()
         .UpdateModuleCatalogue(new[]
         {
           AppSettings.AssemblyDirectory,
           appSettings.ModuleFolder
         }, SystemDlls);
      IoC.Kernel.Get<IModuleUpdateProvider>()
         .UpdateModuleCatalogue(new[]
         {
           AppSettings.AssemblyDirectory,
           appSettings.ModuleFolder
         }, SystemDlls);
    }

    private void UnhandledExceptions(object sender, UnhandledExceptionEventArgs e)
    {
      // ExceptionObject need not be an Exception; in that case "as" passes null to the logger.
      IoC.TechLogService.LogException(this.GetType(), e.ExceptionObject as Exception);
    }

    private static void InitUIMappings()
    {
      // Not covered by the once-only guard, so it runs on every Application_Start.
      ModuleModelMapping.Init(new HttpContextWrapper(HttpContext.Current));
    }

    private static void InitMappings()
    {
      MappingDefinitions.Init();
      TellaLin.Business.Factory.Init();
      WebModuleMapping.Init();
      ServiceSetup.Init();
    }

    private static void InitBindings()
    {
      UpdateSettings.InitBindings();

      // Singleton, so the module list composed into this instance by UpdateModuleCatalogue is the
      // one that later resolves see.
      IoC.Kernel.Bind<IModuleUpdateProvider>()
         .To<ModuleUpdateProvider>()
         .InSingletonScope();
      IoC.Kernel.Bind<IApiSanityService>()
         .To<ApiSanityService>()
         .InSingletonScope();
      // Transient; each resolve wraps the Server object of the current request.
      IoC.Kernel.Bind<HttpServerUtilityBase>().ToMethod(ctx => new HttpServerUtilityWrapper(HttpContext.Current.Server)).InTransientScope();
      IoC.Kernel.Bind<HttpContextBase>().ToMethod(
        ctx =>
        {
          // Without an HTTP request, a service call gets ServiceContextBase and any other code
          // gets InternalContextBase. Transient scope makes each resolve reflect the context of
          // the current thread.
          if (HttpContext.Current == null)
          {
            return ServiceOperationContext.IsRequestContext
                     ? (HttpContextBase)new ServiceContextBase()
                     : new InternalContextBase();
          }
          else
          {
            return new HttpContextWrapper(HttpContext.Current);
          }
        }).InTransientScope();
    }
  }
}
