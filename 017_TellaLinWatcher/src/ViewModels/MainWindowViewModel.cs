/*
 * Main watcher window model: splash visibility, the close, quit and re-logon commands, and
 * reactions to aggregated messages. At startup, and on each EvaluatePasswordProtectionEvent, it
 * publishes a NavigateToStartupUserProfile request that carries a copy of the locator's
 * credentials and a callback. The callback tells apart three outcomes of the nullable
 * authenticated flag. isInitialized records that the first navigation to the stop-watch view has
 * happened, so later evaluations publish ConnectionChangedEvent instead. PinStyle, set from
 * ApplyWatcherSettingsEvent, decides whether ReLogonCommand is available, and the recording mode
 * from UpdateLoggingSettingsEvent decides whether quitting is allowed.
 */
using System;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Enums.Core;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.MVVM.Controller;
using TellaLin.MVVM.Events;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Enums.Settings;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Core;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.Core;
using RecordingMode = TellaLin.Enums.Settings.RecordingMode;

namespace TellaLin.Watcher.ViewModels
{
	public class MainWindowViewModel :
		TpViewModelBase,
		IHandleMessage<StopReminderEvent>,
		IHandleMessage<StartReminderEvent>,
		IHandleMessage<EvaluatePasswordProtectionEvent>,
		IHandleMessage<UpdateLoggingSettingsEvent>,
		IHandleMessage<ApplyWatcherSettingsEvent>
	{
		/// <summary>
		/// Set once the stop-watch view has been navigated to; the EvaluatePasswordProtectionEvent
		/// handler reads it to choose between that navigation and ConnectionChangedEvent.
		/// </summary>
		private bool isInitialized = false;

		#region Constructors
		public MainWindowViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry)
		{
			// Quitting is allowed until logging settings arrive that say otherwise.
			CanQuitAppCommand = true;
		}
		#endregion

		#region Initialization
		public override void Initialize()
		{
			// On an early exit no commands are registered and no authentication is started.
			if (App.EarlyExit)
			{
				return;
			}

			this.RegisterApplicationCommand(ApplicationCommands.Close, ExecuteCloseCommand, CanExecuteCloseCommand);
			QuitAppCommand = this.RegisterCommand(ExecuteQuitAppCommand, CanExecuteQuitAppCommand);
			ReLogonCommand = this.RegisterCommand(ExecuteReLogonCommand, CanExecuteReLogonCommand);

			IsSplashScreenVisible = true;
			// Re-queries QuitAppCommand whenever CanQuitAppCommand changes.
			this.AddPropertyChangedNotification(() => CanQuitAppCommand, QuitAppCommand);

			// The startup path sets isInitialized only after publishing the navigation, so later
			// evaluations report connection changes instead.
			EvaluatePasswordProtection(() =>
			{
				this.EventAggregator.PublishMessage(new NavigationEvents.NavigateToStopWatchView());
				isInitialized = true;
			});

			// ReLogonCommand's availability follows PinStyle, so it is re-queried when PinStyle
			// changes.
			this.AddPropertyChangedNotification(() => PinStyle, ReLogonCommand);
		}

		/// <summary>
		/// Does nothing; setup runs in Initialize.
		/// </summary>
		public override void InitializePage(object extraData)
		{
		}
		#endregion

		#region PasswordProtection 
		private void EvaluatePasswordProtection(Action afterEvaluationAction)
		{
			// Make our MainWindow visible
			IsSplashScreenVisible = false;

			// This object goes to the profile page, and after success its fields are copied back
			// into the locator, so whatever the page leaves in it becomes the stored credentials.
			TpAuthentication authentication = new TpAuthentication(
				TpWatcherServiceLocator.Authentication.Culture,
				IoC.Kernel.Get<IMandantenConfiguration>().CustomerToken,
				TpWatcherServiceLocator.Authentication.TpUser, 
				TpWatcherServiceLocator.Authentication.TpHashedPwd, 
				TpWatcherServiceLocator.Authentication.Origin);

			this.EventAggregator.PublishMessage(new TellaLin.Wpf.Common.UI.NavigationEvents.NavigateToStartupUserProfile(
				authentication,
				ClientRegistry.RememberUser,
				(auth, userId, authenticated) =>
				{
					this.IsSplashScreenVisible = false;
					// Authenticated: credentials are copied back and the after-evaluation action
					// runs.
					if (authenticated.HasValue && authenticated.Value)
					{
						// Remember for rechecking;
						TpWatcherServiceLocator.Authentication.TpUser = authentication.TpUser;
						TpWatcherServiceLocator.Authentication.TpHashedPwd = authentication.TpHashedPwd;
						TpWatcherServiceLocator.Authentication.Culture = authentication.Culture;
						TpWatcherServiceLocator.Authentication.Permissions = authentication.Permissions;

						// The dispatched block goes back in navigation history if possible and
						// re-applies registry watcher settings; afterEvaluationAction is called
						// outside it, so it does not wait for that block.
						this.Dispatch(() =>
						{
							//When the application was not closed, we need to close the window
							//This handles the case were we are launching Watcher UI again from Watcher tray process
							if (Kernel.Instance.Controller.CanGoBack)
							{
								this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
							}
							//Publish the event to Refresh watcher settings.
							this.EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(IoC.Kernel.Get<IRegWatcherSettings>()));
						});
						afterEvaluationAction();
						return;
					}

					// Explicitly not authenticated: WM_SHOWME is broadcast to all top-level
					// windows with a timeout that skips hung ones, and afterEvaluationAction is
					// not run.
					if (authenticated.HasValue)
					{
						IntPtr result;
						NativeMethods.SendMessageTimeout((IntPtr)NativeMethods.HWND_BROADCAST, NativeTpMessages.WM_SHOWME, IntPtr.Zero, IntPtr.Zero, NativeMethods.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG, NativeMethods.STD_TIMEOUT, out result);
						return;
					}

					// No answer (null): the credentials are left unchanged, and going back plus
					// the after-evaluation action both run on the dispatcher.
					this.Dispatch(() =>
					{
						//When the application was not closed, we need to close the window
						//This handles the case were we are launching Watcher UI again from Watcher tray process
						if (Kernel.Instance.Controller.CanGoBack)
						{
							this.EventAggregator.PublishMessage(new GoBackNavigationRequest());
						}
						afterEvaluationAction();
					});

				}));
		}
		#endregion

		#region Dependency Properties

		public bool IsSplashScreenVisible
		{
			get
			{
				return this.GetPropertyValue(() => IsSplashScreenVisible);
			}

			set
			{
				this.SetPropertyValue(() => IsSplashScreenVisible, value);
			}
		}

		#endregion

		public void CanExecuteCloseCommand(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		public void ExecuteCloseCommand(object sender, ExecutedRoutedEventArgs e)
		{
			var settings = IoC.Kernel.Get<IRegWatcherSettings>();
			// The setting is a string compared with the enum's name; a pinned window is hidden,
			// and any other value slides it out.
			if (settings.PinStyle == PinStyle.Pinned.ToString())
			{
				this.EventAggregator.PublishMessage(new HideApplicationWindowEvent());

			}
			else
			{
				this.EventAggregator.PublishMessage(new SlideOutEvent()); // TellaLin.Watcher.Events
			}
		}

		#region IndicateReminderAnimation
		public bool IndicateReminderAnimation
		{
			get
			{
				return this.GetPropertyValue(() => IndicateReminderAnimation);
			}

			set
			{
				this.SetPropertyValue(() => IndicateReminderAnimation, value, NotifyChangeType.CommandActionStatus);
			}
		}
		#endregion

		//Handles "StopReminderEvent
		public void Handle(StopReminderEvent message)
		{
			this.IndicateReminderAnimation = false;
		}

		//Handles "StartReminderEvent
		public void Handle(StartReminderEvent message)
		{
			this.IndicateReminderAnimation = true;
		}

		/// <summary>
		/// Re-runs the profile check; the first success navigates to the stop-watch view, and later
		/// ones only announce a connection change.
		/// </summary>
		public void Handle(EvaluatePasswordProtectionEvent message)
		{
			EvaluatePasswordProtection(() =>
			{
				if (!isInitialized)
				{
					isInitialized = true;
					this.EventAggregator.PublishMessage(new NavigationEvents.NavigateToStopWatchView());
				}
				else
				{
					this.EventAggregator.PublishMessage(new ConnectionChangedEvent());
				}
			});
		}

		#region QuitAppCommand
		public ICommand QuitAppCommand
		{
			get
			{
				return this.GetPropertyValue(() => QuitAppCommand);
			}

			set
			{
				this.SetPropertyValue(() => QuitAppCommand, value);
			}
		}

		public bool CanQuitAppCommand
		{
			get
			{
				return this.GetPropertyValue(() => CanQuitAppCommand);
			}

			set
			{
				this.SetPropertyValue(() => CanQuitAppCommand, value, NotifyChangeType.CommandActionStatus);
			}
		}

		public void CanExecuteQuitAppCommand(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = CanQuitAppCommand;
		}

		public void ExecuteQuitAppCommand(object sender, ExecutedRoutedEventArgs e)
		{
			this.EventAggregator.PublishMessage(new CloseApplicationCommand(false)); // TellaLin.Metro.Wpf
		}
		#endregion

		public void Handle(UpdateLoggingSettingsEvent message)
		{
			// In Orwell recording mode, quitting is disabled.
			CanQuitAppCommand = message.Settings.RecordingMode != RecordingMode.Orwell;

		}

		#region ReLogon Command

		public ICommand ReLogonCommand
		{
			get
			{
				return this.GetPropertyValue(() => ReLogonCommand);
			}

			set
			{
				this.SetPropertyValue(() => ReLogonCommand, value);
			}
		}

		public virtual void CanExecuteReLogonCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = PinStyle != PinStyle.Pinned;
		}

		public virtual void ExecuteReLogonCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// RememberUser is cleared before going back, so the logon page, which reads it in
			// InitializePage, no longer treats the user as remembered.
			ClientRegistry.RememberUser = RememberUser.None;
			this.EventAggregator.PublishMessage(new GoBackNavigationRequest()); // TellaLin.MVVM
		}

		public void Handle(ApplyWatcherSettingsEvent message)
		{
			if (message != null && message.Settings != null)
			{
				PinStyle pinStyle;
				// Parsing ignores case, e.g. "pinned" gives Pinned; a null or unknown value falls
				// back to Unpinned.
				this.PinStyle = Enum.TryParse(message.Settings.PinStyle, true, out pinStyle) ? pinStyle : PinStyle.Unpinned;
			}
		}
		#endregion

		#region PinStyle
		public PinStyle PinStyle
		{
			get
			{
				return this.GetPropertyValue(() => PinStyle);
			}

			set
			{
				this.SetPropertyValue(() => PinStyle, value);
			}
		}
		#endregion
	}
}
