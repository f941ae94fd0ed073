/*
 * Backs a display-settings page for the watcher. Initialize creates the commands and the fixed
 * option lists. Handle runs on navigation and loads the stored watcher and client settings into
 * the selected items. The three commands write those selections back. Apply copies them into
 * Settings and publishes ApplyWatcherSettingsEvent as a preview without saving. Save does the
 * same, saves both settings objects and requests navigation back. Cancel rereads the stored
 * entries and republishes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using PrilaVia.Utils.IoC;
using MoreLinq;
using System.Windows.Navigation;
using TellaLin.Metro.Wpf.Docking.TaskBar;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.MVVM.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.Resources;

namespace TellaLin.Watcher.ViewModels
{
	public class DisplaySettingsViewModel :
		TpViewModelBase, MVVM.EventAggregation.IHandleMessage<NavigationCompletedEvent<DisplaySettingsViewModel>>
	{
		public DisplaySettingsViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry)
		{
		}

		public override void Initialize()
		{
			SaveCommand   = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand, true);
			CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand, true);
			ApplyCommand  = RegisterCommand(ExecuteApplyCommand, CanExecuteApplyCommand, true);

			// Each listed property is tied to ApplyCommand, so a change can re-evaluate
			// CanExecuteApplyCommand, which compares these values with Settings. Settings is
			// included because ApplySettings raises a change on it after writing, so the
			// comparison runs again against the updated values.
			AddPropertyChangedNotification(() => CurrentPinStyle, ApplyCommand);
			AddPropertyChangedNotification(() => CurrentDocking, ApplyCommand);
			AddPropertyChangedNotification(() => CurrentWatcherIcon, ApplyCommand);
			AddPropertyChangedNotification(() => AnimationDuration, ApplyCommand);
			AddPropertyChangedNotification(() => SlideInLatency, ApplyCommand);
			AddPropertyChangedNotification(() => Settings, ApplyCommand);
			AddPropertyChangedNotification(() => Opacity, ApplyCommand);
			AddPropertyChangedNotification(() => ActiveScreen, ApplyCommand);


			PinStyles = new List<Resource<PinStyle>>
			{
				new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_TouchFriendly, PinStyle.TouchFriendly),
				new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_AlwaysOff, PinStyle.AlwaysOff),
				new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Fixed, PinStyle.Fixed),
				new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Manual, PinStyle.Manual),
				new Resource<PinStyle>(DisplaySettingsStrings.PinStyle_Invisible, PinStyle.Invisible)
			};

			// The integer in each entry is a zero-based screen index, stored as
			// Settings.ActiveScreen.
			Screens = new List<Resource<int>>
			{
				new Resource<int>(DisplaySettingsStrings.Screen1, 0),
				new Resource<int>(DisplaySettingsStrings.Screen2, 1),
				new Resource<int>(DisplaySettingsStrings.Screen3, 2),
				new Resource<int>(DisplaySettingsStrings.Screen4, 3),
				new Resource<int>(DisplaySettingsStrings.Screen5, 4),
				new Resource<int>(DisplaySettingsStrings.Screen6, 5),
				new Resource<int>(DisplaySettingsStrings.Screen7, 6),
				new Resource<int>(DisplaySettingsStrings.Screen8, 7),
				new Resource<int>(DisplaySettingsStrings.Screen9, 8),
				new Resource<int>(DisplaySettingsStrings.Screen10, 9),
				new Resource<int>(DisplaySettingsStrings.Screen11, 10),
				new Resource<int>(DisplaySettingsStrings.Screen12, 11)
			};
			// Trims the list to the number of attached monitors. With two monitors, only Screen1
			// (0) and Screen2 (1) remain. Handle then falls back to the first entry if the stored
			// index is no longer listed.
			Screens = Screens.Take(Math.Min(Screens.Count, System.Windows.Forms.Screen.AllScreens.Length)).ToList();

			WatcherIcons = new List<Resource<TpWatcherIcon>>
			{
				new Resource<TpWatcherIcon>(DisplaySettingsStrings.TaskBarIcon, TpWatcherIcon.TaskBar),
				new Resource<TpWatcherIcon>(DisplaySettingsStrings.SysTrayIcon, TpWatcherIcon.SysTray),
				new Resource<TpWatcherIcon>(DisplaySettingsStrings.HideIcon, TpWatcherIcon.Hidden)
			};

			DockingStyles = new List<Resource<TaskBarEdge>>
			{
				new Resource<TaskBarEdge>(DisplaySettingsStrings.DockedTo_Left, TaskBarEdge.Left),
				new Resource<TaskBarEdge>(DisplaySettingsStrings.DockedTo_Right, TaskBarEdge.Right)
			};

			// False means mouse and true means touch. The entry is matched against
			// ClientSettings.IsTouchSelectionEnabled in Handle and written back in ApplySettings.
			ControlStyles = new List<Resource<bool>>
			{
				new Resource<bool>(DisplaySettingsStrings.Controls_Mouse, false),
				new Resource<bool>(DisplaySettingsStrings.Controls_Touch, true),
			};

			// The values 0 to 3 encode two logon-screen flags: 0 neither, 1 description only, 2
			// customer only, 3 both. Handle decodes the flags into these values and ApplySettings
			// encodes them back.
			InputOptions = new List<Resource<int>>()
			{
				new Resource<int>(DisplaySettingsStrings.Input1, 0),
				new Resource<int>(DisplaySettingsStrings.Input2, 1),
				new Resource<int>(DisplaySettingsStrings.Input3, 2),
				new Resource<int>(DisplaySettingsStrings.Input4, 3)
			};
		}

		public override void InitializePage(object extraData)
		{
		}

		public List<Resource<int>> InputOptions
		{
			get { return GetPropertyValue(() => InputOptions); }
			set { SetPropertyValue(() => InputOptions, value); }
		}

		public List<Resource<TpWatcherIcon>> WatcherIcons
		{
			get { return GetPropertyValue(() => WatcherIcons); }
			set { SetPropertyValue(() => WatcherIcons, value); }
		}

		public Resource<TpWatcherIcon> CurrentWatcherIcon
		{
			get { return GetPropertyValue(() => CurrentWatcherIcon); }
			set { SetPropertyValue(() => CurrentWatcherIcon, value); }
		}

		public List<Resource<TaskBarEdge>> DockingStyles
		{
			get { return GetPropertyValue(() => DockingStyles); }
			set { SetPropertyValue(() => DockingStyles, value); }
		}

		public Resource<TaskBarEdge> CurrentDocking
		{
			get { return GetPropertyValue(() => CurrentDocking); }
			set { SetPropertyValue(() => CurrentDocking, value); }
		}

		public List<Resource<bool>> ControlStyles
		{
			get { return GetPropertyValue(() => ControlStyles); }
			set { SetPropertyValue(() => ControlStyles, value); }
		}

		public Resource<bool> CurrentIsTouchSelectionEnabled
		{
			get { return GetPropertyValue(() => CurrentIsTouchSelectionEnabled); }
			set { SetPropertyValue(() => CurrentIsTouchSelectionEnabled, value); }
		}

		public List<Resource<int>> Screens
		{
			get { return GetPropertyValue(() => Screens); }
			set { SetPropertyValue(() => Screens, value); }
		}

		public Resource<int> ActiveScreen
		{
			get { return GetPropertyValue(() => ActiveScreen); }
			set { SetPropertyValue(() => ActiveScreen, value); }
		}

		public List<Resource<PinStyle>> PinStyles
		{
			get { return GetPropertyValue(() => PinStyles); }
			set { SetPropertyValue(() => PinStyles, value); }
		}

		public Resource<PinStyle> CurrentPinStyle
		{
			get { return GetPropertyValue(() => CurrentPinStyle); }
			set
			{
				// SetPropertyValue's result is used to stop here when the value did not change, so
				// re-selecting the same style does nothing further.
				if (!SetPropertyValue(() => CurrentPinStyle, value))
				{
					return;
				}

				// Choosing Manual forces the icon selection to the system tray entry. First throws
				// if that entry is ever removed from WatcherIcons.
				if (value.Value == PinStyle.Manual)
				{
					CurrentWatcherIcon = WatcherIcons.First(wi => wi.Value == TpWatcherIcon.SysTray);
				}
			}
		}

		public int AnimationDuration
		{
			get { return GetPropertyValue(() => AnimationDuration); }
			set { SetPropertyValue(() => AnimationDuration, value); }
		}

		public int SlideInLatency
		{
			get { return GetPropertyValue(() => SlideInLatency); }
			set { SetPropertyValue(() => SlideInLatency, value); }
		}

		public int Opacity
		{
			get { return GetPropertyValue(() => Opacity); }
			set { SetPropertyValue(() => Opacity, value); }
		}

		/// <summary>
		/// Resolved from the container on every read rather than held by the view model.
		/// </summary>
		public IRegClientSettings ClientSettings
		{
			get { return IoC.Kernel.Get<IRegClientSettings>(); }
		}

		public IRegWatcherSettings Settings
		{
			get { return IoC.Kernel.Get<IRegWatcherSettings>(); }
		}

		public Resource<int> CurrentInputOption
		{
			get { return GetPropertyValue(() => CurrentInputOption); }
			set { SetPropertyValue(() => CurrentInputOption, value); }
		}

		#region SaveCommand

		public ICommand SaveCommand
		{
			get { return GetPropertyValue(() => SaveCommand); }
			set { SetPropertyValue(() => SaveCommand, value); }
		}

		public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		/// <summary>
		/// ApplySettings runs first so that both Save calls persist the current selections. The
		/// event is published after saving, and navigation back is requested last. Like Apply, this
		/// reads Value from each selected item, so Handle must have set them before it runs.
		/// </summary>
		public void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			ApplySettings();

			Settings.Save();

			ClientSettings.Save();

			EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(Settings));

			EventAggregator.PublishMessage(new GoBackNavigationRequest());
		}

		#endregion

		#region CancelCommand

		public ICommand CancelCommand
		{
			get { return GetPropertyValue(() => CancelCommand); }
			set { SetPropertyValue(() => CancelCommand, value); }
		}

		public void CanExecuteCancelCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public void ExecuteCancelCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// Cancel saves nothing. It reads the stored settings back and republishes them so that a
			// preview made with Apply is replaced by the saved values.
			Settings.ReadEntries();
			EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(Settings));
			EventAggregator.PublishMessage(new GoBackNavigationRequest());
		}

		#endregion

		#region ApplyCommand

		public ICommand ApplyCommand
		{
			get { return GetPropertyValue(() => ApplyCommand); }
			set { SetPropertyValue(() => ApplyCommand, value); }
		}

		public void CanExecuteApplyCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			try
			{
				// Apply is enabled only when the required selections exist and at least one
				// compared value differs from Settings. Enum selections are compared through their
				// names, because Settings stores them as strings. CurrentInputOption and
				// CurrentIsTouchSelectionEnabled are not compared, so changing only those leaves
				// Apply disabled.
				eventArgs.CanExecute = Settings != null && CurrentDocking != null && CurrentPinStyle != null &&
									   CurrentWatcherIcon != null && (Settings.AnimationDuration != AnimationDuration
																	  || Settings.PinStyle != CurrentPinStyle.Value.ToString()
																	  || Settings.SlideInLatency != SlideInLatency
																	  || Settings.ActiveScreen != ActiveScreen.Value
																	  || Settings.WatcherIcon != CurrentWatcherIcon.Value.ToString()
																	  || Settings.DockedTo != CurrentDocking.Value.ToString()
																	  || Settings.Opacity != Opacity);
			}
			catch (Exception ex)
			{
				// Any exception during the comparison, such as a null ActiveScreen, is logged and
				// leaves Apply disabled rather than propagating.
				IoC.TechLogService.LogException(GetType(), ex);
				eventArgs.CanExecute = false;
			}
		}

		public void ExecuteApplyCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			// For the Invisible pin style, Apply takes the whole Save path instead of previewing.
			// The settings are saved and published, and navigation goes back.
			if (CurrentPinStyle.Value == PinStyle.Invisible)
			{
				ExecuteSaveCommand(sender, eventArgs);
				return;
			}
			// Writes the selections into Settings without saving them. Cancel can then restore the
			// stored values by rereading them.
			ApplySettings();
			EventAggregator.PublishMessage(new ApplyWatcherSettingsEvent(Settings));
		}

		#endregion

		public void Handle(NavigationCompletedEvent<DisplaySettingsViewModel> message)
		{
			// Selections load only on a fresh navigation. Returning to the page by back, forward
			// or refresh keeps whatever the user had selected.
			if (message.NavigationMode != NavigationMode.New)
			{
				return;
			}

			// Stored strings are matched against enum names ignoring case. An unmatched value
			// falls back to the first entry, so an unknown pin style becomes TouchFriendly.
			// Because this assignment runs first, the Manual rule in the setter may set the tray
			// icon, but the stored icon then overwrites it below.
			CurrentPinStyle = PinStyles.FirstOrDefault(ps => string.Equals(ps.Value.ToString(), Settings.PinStyle, StringComparison.InvariantCultureIgnoreCase)) ??
							  PinStyles.First();

			// An unmatched or missing docking value falls back to Left, the first entry.
			CurrentDocking = DockingStyles.FirstOrDefault(ds => string.Equals(ds.Value.ToString(), Settings.DockedTo, StringComparison.InvariantCultureIgnoreCase)) ??
							 DockingStyles.First();

			CurrentWatcherIcon = WatcherIcons.FirstOrDefault(ds => string.Equals(ds.Value.ToString(), Settings.WatcherIcon, StringComparison.InvariantCultureIgnoreCase)) ??
								 WatcherIcons.First();

			// If the stored index is beyond the trimmed screen list, the first screen (index 0) is
			// selected.
			ActiveScreen = Screens.FirstOrDefault(sc => sc.Value == Settings.ActiveScreen) ??
						   Screens.First();

			AnimationDuration = Settings.AnimationDuration;
			SlideInLatency = Settings.SlideInLatency;
			Opacity = Settings.Opacity;

			// At most one of the following conditions can hold. For example, description true and
			// customer false gives 1, and both false leaves 0.
			var inputOption = 0; // none

			if (Settings.IsDescriptionAvailableAtLogonScreen && !Settings.IsCustomerAvailableAtLogonScreen)
			{
				inputOption = 1; // description
			}

			if (!Settings.IsDescriptionAvailableAtLogonScreen && Settings.IsCustomerAvailableAtLogonScreen)
			{
				inputOption = 2; // customer
			}

			if (Settings.IsDescriptionAvailableAtLogonScreen && Settings.IsCustomerAvailableAtLogonScreen)
			{
				inputOption = 3; // both
			}
			
			// First always finds a match, because inputOption can only be 0 to 3 and every value
			// has an entry.
			CurrentInputOption = InputOptions.First(io => io.Value == inputOption);

			// A missing client value counts as true, which selects the Touch entry.
			CurrentIsTouchSelectionEnabled = ControlStyles.FirstOrDefault(cs => cs.Value == ClientSettings.IsTouchSelectionEnabled.GetValueOrDefault(true));
		}

		/// <summary>
		/// Copies the selections into the settings objects without persisting them. Callers decide
		/// whether to save. Enum selections are stored as their names, which is the form Handle
		/// parses back.
		/// </summary>
		private void ApplySettings()
		{
			Settings.PinStyle = CurrentPinStyle.Value.ToString();
			Settings.AnimationDuration = AnimationDuration;
			Settings.SlideInLatency = SlideInLatency;
			Settings.Opacity = Opacity;
			Settings.ActiveScreen = ActiveScreen.Value;
			Settings.DockedTo = CurrentDocking.Value.ToString();
			Settings.WatcherIcon = CurrentWatcherIcon.Value.ToString();

			// This is the inverse of the mapping in Handle. A value outside 0 to 3 would leave
			// both flags unchanged.
			switch (CurrentInputOption.Value)
			{
				case 0: // none
					Settings.IsCustomerAvailableAtLogonScreen = false;
					Settings.IsDescriptionAvailableAtLogonScreen = false;
					break;

				case 1: // show description
					Settings.IsCustomerAvailableAtLogonScreen = false;
					Settings.IsDescriptionAvailableAtLogonScreen = true;
					break;

				case 2: // show customer
					Settings.IsCustomerAvailableAtLogonScreen = true;
					Settings.IsDescriptionAvailableAtLogonScreen = false;
					break;

				case 3: // show both
					Settings.IsCustomerAvailableAtLogonScreen = true;
					Settings.IsDescriptionAvailableAtLogonScreen = true;
					break;
			}


			// This change notification on Settings re-runs CanExecuteApplyCommand. With the values
			// now equal, Apply becomes disabled again.
			OnPropertyChanged(() => Settings, true);

			// The touch setting lives in the client settings, not the watcher settings. Cancel
			// therefore does not reread it, but Save persists it through ClientSettings.Save.
			ClientSettings.IsTouchSelectionEnabled = CurrentIsTouchSelectionEnabled.Value;

			OnPropertyChanged(() => ClientSettings, true);
		}
	}
}
