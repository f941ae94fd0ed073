using PrilaVia.IO;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using Microsoft.Identity.Client;
using Microsoft.Identity.Client.Desktop;
using ModernWpf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using TellaLin.Module.Infrastructure.Authentication;
using TellaLin.Module.Infrastructure.Properties;
using TellaLin.Utils;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.StartUp;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Services;

namespace TellaLin.Watcher; 

/// <summary>
///     Interaction-Logik für "App.xaml"
/// </summary>
public partial class App : TpApplication {
	/// <summary>
	/// Named system mutex shared by every Watcher process; changing this name lets a second copy
	/// run alongside an older build.
	/// </summary>
	private const string WATCHER_MUTEX = @"{CB73C814-2834-41B0-BD4B-D729823D14A9}";
	public static readonly List<string> WatcherApplicationKeys = new[] { "Tp", "One", "WAT", "WAL" }.ToList();
	private static bool earlyExit;
	private static CommandLineParameter commandLineParameter = new();
	private Mutex mutex;

	/// <summary>
	///     Startup EventArgs. Can be required by other Assemblies.
	/// </summary>
	public static StartupEventArgs StartupEventArgs { get; private set; }

	/// <summary>
	///     Indicates that there is an allready running Instance of TpWatcher
	/// </summary>
	public static bool EarlyExit => earlyExit;

	#region OnStartup / OnExit

	/// <summary>
	///     Raises the <see cref="E:System.Windows.Application.Startup" /> event.
	/// </summary>
	/// <param name="e"><see cref="T:System.Windows.StartupEventArgs" /> that contains the event data.</param>
	protected override void OnStartup(StartupEventArgs e) {
		StartupEventArgs = e;

		// Required since all packet custom styles are based on Metro.
		Resources.MergedDictionaries.Remove(Resources.MergedDictionaries.First(m => m.Source != null && m.Source.ToString().Contains("TpWpfExtensions")));
		// First throws InvalidOperationException if no merged dictionary source matches, so both
		// dictionaries must stay in App.xaml.
		Resources.MergedDictionaries.Remove(Resources.MergedDictionaries.First(m => m.Source != null && m.Source.ToString().Contains("TpWatcherStyles")));

		ThemeManager.Current.AccentColor = Color.FromRgb(145, 163, 58);

		ClientRegistry.InitBindings();

		// Init TpWatcherKernel.
		TpWatcherKernel.Init();
		TpWatcherConfiguration.Init();

		// min. one binding needs to be defined prior application start
		HeartbeatService.InitBinding();
		// The culture set here is also used for the element language override further down.
		Thread.CurrentThread.CurrentUICulture = TellaLinHelper.InitializeWpfClient();
		if (earlyExit) {
			Current.Shutdown();
			return;
		}

		// Create mutex to prevent multiple instances of the Watcher running.
		mutex = new Mutex(true, WATCHER_MUTEX);

		if (!mutex.WaitOne(TimeSpan.Zero, true)) {
			// Set EarlyExit to true. Watcher instances should not call any other methods. 
			earlyExit = true;

			// Guide instance to front
			NativeMethods.SendMessageTimeout((IntPtr)NativeMethods.HWND_BROADCAST, NativeTpMessages.WM_SHOWME, IntPtr.Zero, IntPtr.Zero, NativeMethods.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG, NativeMethods.STD_TIMEOUT, out _);
			Current.Shutdown();
			return;
		}

		// Without this, WPF formats bound dates and numbers as en-US. OverrideMetadata may run
		// only once per type, which holds because OnStartup runs once.
		FrameworkElement.LanguageProperty.OverrideMetadata(
			typeof(FrameworkElement),
			new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(Thread.CurrentThread.CurrentUICulture.IetfLanguageTag)));

		if (!EarlyExit) {

			// Init CommandLine helper class.
			commandLineParameter.Init();

			// Parse Commandline given parameters.
			try {
				// On invalid arguments the error goes to the console and startup stops here; SSO,
				// service locator and base startup are not run.
				commandLineParameter.ParseParameters(e.Args);
			}
			catch (ArgException ex) {
				Console.WriteLine("Failed to parse arguments");
				Console.WriteLine("");
				Console.WriteLine(ex.Message);
				Console.WriteLine("Parameter: " + ex.Argument);
				Current.Shutdown();
				return;
			}

			// Binds the client before the service locator and base startup run, so it is available
			// to them.
			CreateMicrosoftAuthenticationSSO();

			// Core
			TpWatcherServiceLocator.Init();

			// Base startup handling
			base.OnStartup(e);

		}
		else {
			mutex.ReleaseMutex();
			Current.Shutdown();
		}

	}

	/// <summary>
	/// Creates a Microsoft Authentication Single-Sign-On instance and binds it as singleton.
	/// The instance resolves the problem with imported IPublicClientApplication instances that are not up-to-date with token changes
	/// because they imported the instance from another tp-module that reads the Microsoft token from the same cache.
	/// </summary>
	private static void CreateMicrosoftAuthenticationSSO() {
		// microsoft azure active-directory settings
		AzureADSettings azureADSettings = AzureADSettings.Default;

		IPublicClientApplication publicClientApplication = PublicClientApplicationBuilder
			.Create(azureADSettings.ClientId)
			.WithAuthority(azureADSettings.AADInstance ?? "", true)
			.WithDefaultRedirectUri()
			.WithBroker(new BrokerOptions(BrokerOptions.OperatingSystems.Windows))
			.Build();

		// bind singleton
		IoC.Kernel.Bind<IPublicClientApplication>().ToConstant(publicClientApplication).InSingletonScope();

		// set up cache persistence
		TokenCacheHelper.EnableSerialization(publicClientApplication.UserTokenCache);
	}

	/// <summary>
	///     Raises the <see cref="E:System.Windows.Application.Exit(System.Object, System.Windows.ExitEventArgs)" /> event.
	/// </summary>
	/// <param name="e">
	///     An <see cref="T:System.Windows.ExitEventArgs" /> that contains the event data.
	/// </param>
	protected override void OnExit(ExitEventArgs e) {
		// If a previous Watcher processes was shutdown owned Mutex needs to be released.
		if (!EarlyExit) {
			// ReleaseMutex throws unless called on the owning thread; OnStartup and OnExit both
			// run on the UI thread.
			mutex?.ReleaseMutex();
			IoC.TechLogService.LogInformation(GetType(), new[] { nameof(OnExit), e.ApplicationExitCode.ToString(CultureInfo.InvariantCulture) });

			if (TpWatcherViewModelLocator.ExistingStopWatchViewModel != null) {
				// Waits until an open stopwatch entry is stored before base exit handling runs.
				TpWatcherViewModelLocator.ExistingStopWatchViewModel.WaitUntilEntryHasBeenStored();
			}
		}
		else {
			IoC.TechLogService.LogInformation(GetType(), new[] { "OnExit - without disturbing running Watcher" });
		}

		// Base exit handling.
		base.OnExit(e);
	}

	#endregion OnStartup / OnExit
}
