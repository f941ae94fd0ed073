/*
 * Sets up the watcher's dependency bindings and opens WCF service channels with retries. Init
 * registers a factory for the locator, makes sure a client configuration exists, and fills the
 * core service base URI from the app-installer location when the registry has none. Only then does
 * it resolve the locator, so the factory's InitServiceBindings sees the final URI and picks
 * Encrypted for https. OpenService steps a channel through its communication states until it is
 * open or five counted attempts have passed. A pipe failure with error code 5 instead records
 * FatalException, bumps a per-day restart counter file and shuts the application down, relaunching
 * it for at most three restarts a day.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Ninject.Activation;
using Ninject.Syntax;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Core;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Configuration.ClientRegistry;
using Windows.ApplicationModel;

namespace TellaLin.Watcher.Core
{
	[SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Accessed by XAML")]
	public class TpWatcherServiceLocator : ServiceLocator
	{
		/// <summary>
		/// Passed as the last constructor argument of every TpAuthentication built by Init.
		/// </summary>
		private const string ORIGIN = "PC";
		private static readonly Regex HttpsRegex = new(@"^https", RegexOptions.Compiled | RegexOptions.IgnoreCase);
		/// <summary>
		/// Assigned only at the end of Init, from the locator that the kernel resolves.
		/// </summary>
		private static ServiceLocator singleton;

		/// <summary>
		/// The ToMethod factory runs only when the locator is first resolved, which happens at the
		/// end of this method after SetupWatcherClientRegistry, so the URI it reads is already
		/// filled in.
		/// </summary>
		public static void Init()
		{
			IoC.Kernel
				.Bind<TpWatcherServiceLocator>()
				.ToMethod(_ =>
				{
					var serviceLocator = new TpWatcherServiceLocator();
					IoC.Kernel.Bind<IRegistry>().To<TpServiceSection>().InSingletonScope();
					var registry = IoC.Kernel.Get<IClientRegistry>();

					serviceLocator.InitServiceBindings(ClientSetting.UnEncrypted);
					// Singleton, so the culture, user name and password are captured once at first
					// resolution; the password is used only when RememberUser is Password,
					// otherwise an empty string is passed.
					IoC.Kernel.Bind<TpAuthentication>()
						.ToMethod(ctx => new TpAuthentication((registry.CurrentUiCulture ?? Thread.CurrentThread.CurrentUICulture).Name, string.Empty,
							registry.UserName.IsNotNullOrEmpty() ? registry.UserName : EnvironmentHelper.LogonName,
							registry.RememberUser == RememberUser.Password ? registry.Password : string.Empty, ORIGIN))
						.InSingletonScope();
					return serviceLocator;
				});
			// A configuration that was registered earlier is kept; the default is bound only when
			// none exists yet.
			if (!IoC.Kernel.IsRegistered<IMandantenConfiguration>())
			{
				IoC.Kernel.Bind<IMandantenConfiguration>().To<ClickOnceClientMandantenConfiguration>().InSingletonScope();
			}

			SetupWatcherClientRegistry(IoC.Kernel.Get<IClientRegistry>());

			singleton = IoC.Kernel.Get<TpWatcherServiceLocator>();
		}

		public override void InitServiceBindings(ClientSetting setting)
		{
			var match = HttpsRegex.IsMatch(IoC.Kernel.Get<IClientRegistry>().CoreServiceBaseUri);
			setting = match
				? ClientSetting.Encrypted
				: ClientSetting.UnEncrypted;
			base.InitServiceBindings(setting);
		}

		public static void SetServiceBaseUrl(string serviceBaseUrl) =>
			IoC.Kernel.Get<IMandantenConfiguration>().ApplicationBaseUrl = serviceBaseUrl?.TrimEnd('/');

		public static TpAuthentication Authentication => IoC.Kernel.Get<TpAuthentication>();

		/// <summary>
		/// Only the Created, Opening and Closing states raise the attempt counter. Closed recreates
		/// the channel and Faulted aborts it without counting, so the next State read decides the
		/// next step.
		/// </summary>
		protected override T OpenService<T>(Func<T> createService)
		{
			var i = 0;
			var service = createService.Invoke();
			var state = service.State;
			do
			{
				try
				{
					IoC.TechLogService.LogFieldContent(typeof(TpWatcherServiceLocator), "communication.State", state);
					switch (state)
					{
						case CommunicationState.Created:
							i++;
							// Gives the open 10 seconds; a timeout arrives as the TimeoutException
							// handled below, which waits one second before the state is read
							// again.
							service.Open(TimeSpan.FromSeconds(10));
							break;
						case CommunicationState.Opening:
							i++;
							Thread.Sleep(1000);
							break;
						case CommunicationState.Closing:
							i++;
							Thread.Sleep(1000);
							break;
						case CommunicationState.Closed:
							(service as IDisposable)?.Dispose();
							service = createService.Invoke();
							break;
						case CommunicationState.Faulted:
							// if faulted, we need to abort the communication object
							service.Abort();
							break;
						case CommunicationState.Opened:
							return service;
						default:
							IoC.TechLogService.LogWarning(typeof(TpWatcherServiceLocator), "Unexpected communication.state", state);
							return service;
					}
				}
				catch (CommunicationException communicationException)
				{
					IoC.TechLogService.LogError(typeof(TpWatcherServiceLocator), i, "Communication Exception", communicationException.Message);
					// Only a PipeException with error code 5 leads to the restart path; any other
					// communication error waits one second and loops.
					if (communicationException.InnerException is PipeException { ErrorCode: 5 })
					{
						// The PipeException notifies us that the ConfigurationSubscriber (or the WatcherListener) it was disposed,
						// hence, the Application should restart

						FatalException = communicationException;
						var watcherDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TellaLin");
						// The file name carries today's date as yyyyMMdd, so the restart count
						// starts again from zero each day.
						var path = $@"{watcherDataPath}\restart_{DateTime.Today.ToString("yyyyMMdd")}.ini";

						var restartCount = 0;
						if (File.Exists(path))
						{
							// Unreadable content leaves restartCount at 0, because TryParse sets
							// its out value to 0 when parsing fails.
							Int32.TryParse(File.ReadAllText(path), out restartCount);
						}

						restartCount++;
						if (!Directory.Exists(watcherDataPath))
						{
							Directory.CreateDirectory(watcherDataPath);
						}

						File.WriteAllText(path, restartCount.ToString(CultureInfo.InvariantCulture));

						// For example, a stored count of 3 becomes 4 here, so the application
						// shuts down without relaunching; counts 1 to 3 relaunch after a
						// two-second pause.
						if (restartCount <= 3)
						{
							Thread.Sleep(2000);
							// The handler starts the executable again once the current instance
							// has finished exiting.
							Application.Current.Exit += (sender, e) =>
							{
								Process.Start(Application.ResourceAssembly.Location);
							};
						}

						Application.Current.Shutdown();
						// The caller receives default(T) and no open channel.
						return default;
					}

					Thread.Sleep(1000);
				}
				catch (TimeoutException timeoutException)
				{
					IoC.TechLogService.LogError(typeof(TpWatcherServiceLocator), i, "Timeout Exception", timeoutException.Message);
					Thread.Sleep(1000);
				}

				state = service.State;
			}
			while (state != CommunicationState.Opened && i < 5);

			// A channel that never opened is aborted and disposed before the exception is thrown,
			// so the caller gets no half-open channel.
			if (state != CommunicationState.Opened)
			{
				service.Abort();
				(service as IDisposable)?.Dispose();

				throw new CommunicationObjectAbortedException("Aborted because of previous errors");
			}
			return service;
		}

		// ReSharper disable once MemberCanBePrivate.Global
		public static CommunicationException FatalException { get; private set; }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool GetAppInstaller(out string appInstaller)
		{
			var method = Package.Current?.GetType().GetMethod("GetAppInstallerInfo");
			appInstaller = null;
			if (method == null)
			{
				return false;
			}

			appInstaller = ((AppInstallerInfo)method.Invoke(Package.Current, null)).Uri.ToString();
			appInstaller = appInstaller.Substring(0, appInstaller.IndexOf("/Clients", StringComparison.InvariantCulture));
			IoC.TechLogService.LogFieldContent(typeof(TpWatcherServiceLocator), nameof(appInstaller), appInstaller);
			return true;
		}

		/// <summary>
		/// Changes the registry only when CoreServiceBaseUri is empty. It then skips installer URIs
		/// that contain "tellalin-hub" anywhere after the first character, and logs any failure
		/// while leaving the registry unchanged. It returns the registry instance it was given.
		/// </summary>
		private static IClientRegistry SetupWatcherClientRegistry(IClientRegistry registry)
		{
			if (String.IsNullOrEmpty(registry.CoreServiceBaseUri))
			{
				try
				{
					if (!GetAppInstaller(out string appInstaller))
					{
						return registry;
					}
					if (appInstaller.IndexOf("tellalin-hub", StringComparison.InvariantCultureIgnoreCase) > 0)
					{
						return registry;
					}

					registry.CoreServiceBaseUri = appInstaller;
				}
				catch (Exception e)
				{
					IoC.TechLogService.LogException(typeof(TpWatcherServiceLocator), e);
					return registry;
				}
			}
			return registry;
		}
	}
}
