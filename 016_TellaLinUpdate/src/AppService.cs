/*
 * Runs the updater as an OS service that hosts the download and installation WCF endpoints on a
 * named pipe, a set of scheduled timers and an OWIN authentication web host. OnStart hands off to
 * StartServiceHost, which builds everything on a background thread. OnStop hands off to
 * StopServiceHost, which closes the hosts and disposes the timers. The ServiceHostStarted flag is
 * the shared state: every timer receives a delegate that reads it, so they all see the same live
 * value. Settings objects are resolved once in the constructor and passed to each timer.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;

using PrilaVia.Utils.IoC;

using Microsoft.Owin.Hosting;

using Owin;

using TellaLin.Business.Config;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Update.Authentication;
using TellaLin.Update.Services;
using TellaLin.Web.Infrastructure;

namespace TellaLin.Update
{
  public class AppService : ServiceBase
  {
    private IContainer? components;

    /// <summary>
    /// All settings are resolved from the IoC kernel here, so the bindings made in
    /// TpUpdateProviderServiceLocator.Init must exist before an instance is created.
    /// </summary>
    public AppService()
    {
      ServiceHostStarted = false;
      InitializeComponent();

      // Both service hosts are given this same base address.
      UpdateServiceAddress = new Uri("net.pipe://localhost/tpds/");

      AppSettings = IoC.Kernel.Get<AppSettings>();
      MailingSettings = IoC.Kernel.Get<MailingServiceRegistry>();
      UpdateSettings = IoC.Kernel.Get<UpdateSettings>();
      ServiceSettings = IoC.Kernel.Get<ServiceSettings>();
      MandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
    }

    /// <summary>
    /// The finalizer releases the module update check timer if StopServiceHost has not already
    /// disposed it and set it to null.
    /// </summary>
    ~AppService()
    {
      ModuleUpdateCheck?.Dispose();
    }

    private Uri UpdateServiceAddress { get; }

    /// <summary>
    /// Every timer reads this through a delegate. It is true from the start of the startup thread
    /// until the end of StopServiceHost.
    /// </summary>
    private bool ServiceHostStarted { get; set; }

    private IDisposable? AuthenticationHost { get; set; }

    private ServiceHost? DownloadServiceHost { get; set; }
    private ServiceHost? InstallationServiceHost { get; set; }
    private CloseActiveTimeEntryTimer? CloseActiveTimeEntryTimer { get; set; }

    private MobileDeviceSyncTimer? MobileDeviceSyncTimer { get; set; }

    private ModuleUpdateCheckTimer? ModuleUpdateCheck { get; set; }
    private ModuleUpdateInstallTimer? ModuleUpdateInstaller { get; set; }
    private ServerUpdateCheckTimer? ServerUpdateCheck { get; set; }
    private ServerUpdateInstallTimer? ServerUpdateInstaller { get; set; }
    private RecalcSummaryTimer? RecalcSummaryTimer { get; set; }
    private SupportResetTimer? SupportResetTimer { get; set; }
    private CoreTimeViolationCheckTimer? CoreTimeViolationCheckTimer { get; set; }
    private ProjectAssignmentTimer? ProjectAssignmentTimer { get; set; }
    private FireAndHireTimer? FireAndHireTimer { get; set; }

    private AppSettings AppSettings { get; }
    private ServiceSettings ServiceSettings { get; }
    private UpdateSettings UpdateSettings { get; }
    private MailingServiceRegistry MailingSettings { get; }

    public IMandantenConfigHandler MandantenConfigHandler { get; }

    protected override void OnStart(string[] args)
    {
      StartServiceHost();
    }

    protected override void OnStop()
    {
      StopServiceHost();
    }

    /// <summary>
    /// Returns at once, because the setup runs on a background thread and so does not hold up
    /// OnStart. Being a background thread, it does not keep the process alive.
    /// </summary>
    public void StartServiceHost()
    {
      new Thread(
        delegate()
        {
          // Set before either host opens, so the timers see true even if opening fails below.
          ServiceHostStarted = true;

          IoC.TechLogService.LogInformation(typeof(AppService), "Starting Download Service ...");
          // WCF accepts a service instance here only for single-instance services, which is why
          // DownloadService is marked InstanceContextMode.Single and bound as a singleton.
          DownloadServiceHost = new ServiceHost(IoC.Kernel.Get<DownloadService>(), UpdateServiceAddress);
          DownloadServiceHost.Faulted += OnFaultedState;

          IoC.TechLogService.LogInformation(typeof(AppService), "Starting Installation Service ...");
          InstallationServiceHost = new ServiceHost(IoC.Kernel.Get<InstallationService>(), UpdateServiceAddress);
          InstallationServiceHost.Faulted += OnFaultedState;

          // If opening a host fails, the error is logged and swallowed, so the timers and
          // authentication host are still created. If the download host throws, the installation
          // host is not opened.
          try
          {
            DownloadServiceHost.Open();
            InstallationServiceHost.Open();
          }
          catch (Exception e)
          {
            Console.Error.WriteLine("\n" + e.Message);
            IoC.TechLogService.LogException(GetType(), e);
          }

          // Each timer gets a lambda rather than the current value, so it sees ServiceHostStarted
          // turn false when StopServiceHost runs.
          ServerUpdateCheck = new ServerUpdateCheckTimer(AppSettings, UpdateSettings, MailingSettings, () => ServiceHostStarted, MandantenConfigHandler);
          ServerUpdateInstaller = new ServerUpdateInstallTimer(AppSettings, UpdateSettings, MailingSettings, () => ServiceHostStarted, MandantenConfigHandler);
          ModuleUpdateCheck = new ModuleUpdateCheckTimer(AppSettings, UpdateSettings, MailingSettings, () => ServiceHostStarted, MandantenConfigHandler);
          ModuleUpdateInstaller = new ModuleUpdateInstallTimer(AppSettings, UpdateSettings, MailingSettings, () => ServiceHostStarted, MandantenConfigHandler);
          RecalcSummaryTimer = new RecalcSummaryTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          SupportResetTimer = new SupportResetTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          CoreTimeViolationCheckTimer = new CoreTimeViolationCheckTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          FireAndHireTimer = new FireAndHireTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          MobileDeviceSyncTimer = new MobileDeviceSyncTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          ProjectAssignmentTimer = new ProjectAssignmentTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);
          CloseActiveTimeEntryTimer = new CloseActiveTimeEntryTimer(AppSettings, () => ServiceHostStarted, MandantenConfigHandler);

          RegisterAuthenticationHost();
        })
      { IsBackground = true }.Start();
    }

    /// <summary>
    /// Any earlier host is disposed first, so calling this again replaces it. Nothing is started
    /// when AuthenticationPort is zero or negative, or when no client configuration exists.
    /// </summary>
    private void RegisterAuthenticationHost()
    {
      AuthenticationHost?.Dispose();
      if (ServiceSettings.AuthenticationPort > 0)
      {
        try
        {
          var firstConfig = IoC.Kernel.Get<TpUpdateProviderServiceLocator>().FirstConfiguration;

          if (firstConfig is null)
          {
            return;
          }

          var applicationBaseUrl = new Uri(firstConfig.ApplicationBaseUrl);
          var startOptions = new StartOptions($"{applicationBaseUrl.Scheme}://{IpAddressEvaluator.GetLocalIpAddress()}");

          AuthenticationHost = WebApp.Start(startOptions, (IAppBuilder builder) =>
          {
            new UpdateProviderStartup().Configuration(builder);
          });
        }
        catch (Exception e)
        {
          // Only the message is logged, and the service keeps running without an authentication
          // host.
          IoC.TechLogService.LogError(typeof(AppService), "RegisterAuthenticationHost: " + e.Message);
        }
      }
    }

    public void StopServiceHost()
    {
      // Closed synchronously: Mono's ServiceHostBase.BeginClose throws a NullReferenceException.
      if (DownloadServiceHost is not null and { State: CommunicationState.Opened })
      {
        DownloadServiceHost.Close();
      }

      if (InstallationServiceHost is not null and { State: CommunicationState.Opened })
      {
        InstallationServiceHost.Close();
      }

      // Each member is set to null after disposal, so a repeated stop does nothing more and a
      // later start builds fresh instances.
      AuthenticationHost?.Dispose();
      AuthenticationHost = null;

      ProjectAssignmentTimer?.Dispose();
      ProjectAssignmentTimer = null;

      ModuleUpdateCheck?.Dispose();
      ModuleUpdateCheck = null;

      ModuleUpdateInstaller?.Dispose();
      ModuleUpdateInstaller = null;

      ServerUpdateCheck?.Dispose();
      ServerUpdateCheck = null;

      ServerUpdateInstaller?.Dispose();
      ServerUpdateInstaller = null;

      RecalcSummaryTimer?.Dispose();
      RecalcSummaryTimer = null;

      SupportResetTimer?.Dispose();
      SupportResetTimer = null;

      CoreTimeViolationCheckTimer?.Dispose();
      CoreTimeViolationCheckTimer = null;

      FireAndHireTimer?.Dispose();
      FireAndHireTimer = null;

      MobileDeviceSyncTimer?.Dispose();
      MobileDeviceSyncTimer = null;

      CloseActiveTimeEntryTimer?.Dispose();
      CloseActiveTimeEntryTimer = null;

      // Cleared last, after every timer has been disposed.
      ServiceHostStarted = false;
    }

    /// <summary>
    /// Logs the first base address of the faulted host and ignores senders that are not ServiceHost
    /// instances.
    /// </summary>
    private static void OnFaultedState(object? sender, EventArgs e)
    {
      if (sender is not ServiceHost host)
      {
        return;
      }

      IoC.TechLogService.LogError(typeof(AppService), "Faulted Service " + host.BaseAddresses.First().AbsoluteUri);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the name this service is registered under with the service manager.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();

      ServiceName = "Updater";
    }
  }
}
