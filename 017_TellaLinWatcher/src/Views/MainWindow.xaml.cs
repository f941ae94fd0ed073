/*
 * Hosts the watcher's content frame in a docked, sliding window and runs the tray icon, its
 * tooltip and its context menu. The constructor hands the content frame to the controller, sets
 * the view model and subscribes to the event aggregator. Initialize applies the startup settings
 * through the same handler that later settings messages use, then sets up the tray icon and builds
 * a menu with no quick-selection entries. Later messages rebuild that menu from today's entries,
 * store the active time entry that drives the icon and the hover tooltip, and slide the window in
 * or out according to the current PinStyle. A native window-message hook added in
 * OnSourceInitialized and removed in OnClosed lets other processes ask the window to show itself
 * or refresh entries.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using System.Windows.Forms;
using System.Threading;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;

using MoreLinq.Extensions;

using TellaLin.Core.Services.TimeEntryLoggingService.Dto;

using TellaLin.Enums.TimeEntries;


using TellaLin.Metro.Wpf.Docking.TaskBar;
using TellaLin.Metro.Wpf.Metro;

using TellaLin.MVVM.Controller;
using TellaLin.MVVM.EventAggregation;


using TellaLin.Module.Infrastructure.Core;

using TellaLin.Utils;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.Resources;
using TellaLin.Watcher.ViewModels;


using TellaLin.Wpf.Common.UI.Events;

using Mouse = System.Windows.Input.Mouse;
using HorizontalAlignment = System.Windows.HorizontalAlignment;
using MessageBox = System.Windows.MessageBox;


namespace TellaLin.Watcher.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : SnappedTransparentWindow,
                                        IHandleMessage<ApplyWatcherSettingsEvent>,
                                        IHandleMessage<ShowMainWindowEvent>,
                                        IHandleMessage<ActiveTimeEntryChangedEvent>,
                                        IHandleMessage<SlideOutEvent>,
                                        IHandleMessage<UpdateTodayEntriesEvent>,
                                        IHandleMessage<DisplayStateEvent>,
                                        IHandleMessage<HideApplicationWindowEvent>

    {
        #region Fields

        /// <summary>
        /// Last content-frame size applied to the clip; it starts at 0 x 0, so the first layout
        /// pass with a real size sets the clip.
        /// </summary>
        private Size oldSize;
        /// <summary>
        /// Created with the window and disposed and set to null in OnClosed;
        /// OnUpdateNotificationText checks it for null before use.
        /// </summary>
        private NotifyIcon notifyIcon = new NotifyIcon();
        /// <summary>
        /// Latest active entry from ActiveTimeEntryChangedEvent; null is read as
        /// TimeEntryLoggingState.NoActiveEntry by both the icon and tooltip logic.
        /// </summary>
        private ActiveTimeEntryDto activeTimeEntry;
        /// <summary>
        /// Zone that the current time is converted into before logon time is subtracted; replaced
        /// on every ActiveTimeEntryChangedEvent.
        /// </summary>
        private System.TimeZoneInfo timeZoneInfo = System.TimeZoneInfo.Local;
        /// <summary>
        /// Null until the first menu build; each rebuild unhooks and disposes the previous strip
        /// and its items before creating a new one.
        /// </summary>
        private ContextMenuStrip contextMenu = null;
        /// <summary>
        /// Pin style parsed from settings, falling back to PinPointWhenActivated when parsing
        /// fails; this field, not the PinStyle property, is what DisplayStateEvent reports.
        /// </summary>
        private PinStyle currentPinStyle;

        #endregion

        #region Contructors

        public MainWindow()
        {
            // With App.EarlyExit set, the constructor returns before InitializeComponent, so the
            // window has no content, no view model and receives no messages.
            if (App.EarlyExit) return;

            InitializeComponent();

            // The content frame must be registered before the view model is created below, since
            // that view model navigates into it.
            Kernel.Instance.Controller.SetContentFrame(this.ContentFrame);
            // Set here rather than in XAML: the view model navigates to the logon page as it is
            // created, which needs the content frame set above. The tray menu reads its commands.
            this.DataContext = TpWatcherViewModelLocator.MainWindowViewModel;
            // Subscribing last means any handler that rebuilds the menu can already cast
            // DataContext to MainWindowViewModel.
            Kernel.Instance.EventAggregator.Subscribe(this);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Records the call in the technical log before tearing down the tray icon and the
            // message hook.
            IoC.TechLogService.LogMethodInvocation(this.GetType(), nameof(OnClosed));

            if (this.notifyIcon != null)
            {
                // Disposing the NotifyIcon removes it from the notification area; the field is
                // then nulled so the tooltip handler stops early.
                this.notifyIcon.Dispose();
                this.notifyIcon = null;
            }

            (PresentationSource.FromVisual(this) as HwndSource)?.RemoveHook(WndProc);

            // Base close logic runs after the icon and hook are released.
            base.OnClosed(e);
        }

        #endregion

        #region Overrides


        /// <summary>
        /// Runs the startup sequence; any exception is logged and swallowed, so a failure here
        /// leaves the window partly set up rather than crashing.
        /// </summary>
        protected override void Initialize(object sender, RoutedEventArgs e)
        {
            try
            {
                Dragable = false;




                // Settings are resolved from the container and pushed through the message handler,
                // so startup and later changes share one code path.
                var watcherSettings = IoC.Kernel.Get<IRegWatcherSettings>();
                Handle(new ApplyWatcherSettingsEvent(watcherSettings));




                // Left-button release toggles sliding; mouse movement over the icon rebuilds the
                // tooltip so the elapsed time is current each time it is hovered.
                this.notifyIcon.MouseUp += this.OnClickNotification;
                this.notifyIcon.MouseMove += OnUpdateNotificationText;
                // This runs after the settings handler, so the icon is visible at this point
                // whatever icon mode the settings chose; later settings messages can change it
                // again.
                this.notifyIcon.Visible = true;
                // Deactivated icon until the first ActiveTimeEntryChangedEvent sets the real
                // state.
                this.notifyIcon.Icon = TellaLin.Watcher.Properties.Resources.TpDeactivated;
                // Passing null builds a menu with only the re-logon and quit items.
                InitializeContextMenu(null);
             


                this.Topmost = true;
            }
            catch (Exception exc)
            {
                IoC.TechLogService.LogException(this.GetType(), exc);
            }
        }

        /// <summary>
        /// Rebuilds the tray menu on the UI thread: directly when already on it, otherwise by a
        /// blocking Invoke limited to BaseController.InvocationTimeout, and after a timeout by
        /// logging and queueing the same rebuild asynchronously.
        /// </summary>
        protected internal virtual void InitializeContextMenu(System.Collections.ObjectModel.ReadOnlyCollection<TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto> quickSelection)
        {
            if (this.Dispatcher.CheckAccess())
            {
                DoBuildMenu();
            }
            else
            {
                try
                {
                    this.Dispatcher.Invoke(DoBuildMenu, System.Windows.Threading.DispatcherPriority.Normal, System.Threading.CancellationToken.None, BaseController.InvocationTimeout);
                }
                catch (TimeoutException exc)
                {
                    IoC.TechLogService.LogException(typeof(MainWindow), exc);
                    this.Dispatcher.InvokeAsync(DoBuildMenu, System.Windows.Threading.DispatcherPriority.Normal, System.Threading.CancellationToken.None);
                }
            }

            // Local function capturing quickSelection; it tears down the old strip and then builds
            // groups, a separator, re-logon and quit.
            void DoBuildMenu()
            {
                if (this.contextMenu != null)
                {
                    // Submenu items all carry OnQuickSelection; both loops take a ToArray snapshot
                    // because disposing an item can change the collection being read.
                    foreach (System.Windows.Forms.ToolStripMenuItem item in this.contextMenu.Items.OfType<System.Windows.Forms.ToolStripMenuItem>().SelectMany(item => item.DropDownItems.OfType<System.Windows.Forms.ToolStripMenuItem>()).ToArray())
                    {
                        item.Click -= this.OnQuickSelection;
                        item.Dispose();
                    }

                    foreach (System.Windows.Forms.ToolStripMenuItem item in this.contextMenu.Items.OfType<System.Windows.Forms.ToolStripMenuItem>().ToArray())
                    {
                        // Command items keep their generated handler in Tag so it can be detached
                        // here; items without one are quick-selection groups.
                        System.EventHandler itemHandler = item.Tag as System.EventHandler;
                        if (itemHandler != null)
                        {
                            item.Click -= itemHandler;
                        }
                        else
                        {
                            item.Click -= this.OnQuickSelection;
                        }

                        item.Dispose();
                    }

                    this.contextMenu.Dispose();
                }
                this.contextMenu = new System.Windows.Forms.ContextMenuStrip();

                var vm = (MainWindowViewModel) this.DataContext;
                // The quick-selection block and its separator appear only when there is at least
                // one entry.
                if (quickSelection != null && quickSelection.Any())
                {
                    // Build menu entry
                    var grouped = quickSelection.ToLookup(s => new {s.ProjectId, s.TaskId}, s => s);
                    foreach (var gr in grouped)
                    {
                        var first = gr.First();

                        // Shows only the project name when the task name is null or empty,
                        // otherwise "Project / Task".
                        var text = string.IsNullOrEmpty(first.TaskName) ? first.ProjectName : first.ProjectName + " / " + first.TaskName;

                        // Empty descriptions are skipped and repeated ones collapse to the first;
                        // each submenu item is tagged with its own entry so clicking it starts
                        // recording with that description.
                        var subMenus = gr.Where(e => !string.IsNullOrEmpty(e.Description))
                            .DistinctBy(e => e.Description)
                            .Select(e => new System.Windows.Forms.ToolStripMenuItem(e.Description.LimitOneLine(63), null, this.OnQuickSelection) {Tag = e});

                        // The parent is tagged with the group's first entry, so clicking the
                        // parent itself starts recording with that entry's description.
                        var menu = new System.Windows.Forms.ToolStripMenuItem(text.LimitOneLine(63), null, subMenus.OfType<System.Windows.Forms.ToolStripItem>().ToArray()) {Tag = first};
                        menu.Click += this.OnQuickSelection;
                        this.contextMenu.Items.Add(menu);
                    }

                    this.contextMenu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
                }

                System.Windows.Forms.ToolStripMenuItem reLogonMenu = new ToolStripMenuItem(StopWatchStrings.Menu_ReLogon, null);
                // Wraps the view model command in a click handler; storing it in Tag is what lets
                // the next rebuild unhook it.
                var reLogonHandler = new CommandHandler(vm.ReLogonCommand, reLogonMenu).CreateEventHandler();
                reLogonMenu.Tag = reLogonHandler;
                reLogonMenu.Click += reLogonHandler;
                this.contextMenu.Items.Add(reLogonMenu);

                System.Windows.Forms.ToolStripMenuItem menuItemQuitApp = new System.Windows.Forms.ToolStripMenuItem(MainWindowStrings.QuitApp, null);
                var eventHandler = new CommandHandler(vm.QuitAppCommand, menuItemQuitApp).CreateEventHandler();
                menuItemQuitApp.Tag = eventHandler;
                menuItemQuitApp.Click += eventHandler;
                this.contextMenu.Items.Add(menuItemQuitApp);

                // Attaching the new strip replaces the one disposed above.
                this.notifyIcon.ContextMenuStrip = this.contextMenu;
            }
        }

        /// <summary>
        /// Starts recording from a clicked quick-selection item; senders whose Tag is not a
        /// TimeEntryDto are ignored without publishing.
        /// </summary>
        private void OnQuickSelection(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem item = sender as System.Windows.Forms.ToolStripMenuItem;
            TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto quickSelection = item?.Tag as TellaLin.Core.Services.TimeEntryService.Dto.TimeEntryDto;
            if (quickSelection == null) return;

            Kernel.Instance.EventAggregator.PublishMessage(new StartRecordingEvent(quickSelection.ProjectId, quickSelection.TaskId, quickSelection.CustomerId, quickSelection.Description));
        }


        protected override void OnSourceInitialized(EventArgs e)
        {
            // The hook can only be added here, once the window handle and its HwndSource exist.
            base.OnSourceInitialized(e);
            (PresentationSource.FromVisual(this) as HwndSource)?.AddHook(WndProc);
        }
        #endregion

        #region Callbacks

        #region Fenster messages empfangen

        /// <summary>
        /// Handles two custom window messages and always returns zero; every other message is left
        /// unhandled for WPF.
        /// </summary>
        IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Lets another process bring this window forward.
            if (msg == NativeTpMessages.WM_SHOWME)
            {
                this.ShowMe();
                handled = true;
            }

            if (msg == NativeTpMessages.WM_UPDATE_LOGGING_CONTEXT)
            {
                // Lets another process trigger a refresh of the logging entries.
                Kernel.Instance.EventAggregator.PublishMessage(new UpdateEntriesEvent());
                handled = true;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Pin-point styles slide in only when hidden; NoAutoSlideOut makes the window visible
        /// again, since its settings collapse it; the other styles only reset Hidden.
        /// </summary>
        private void ShowMe()
        {
            switch (this.PinStyle)
            {
                case PinStyle.PinPoint:
                case PinStyle.PinPointWhenActivated:
                case PinStyle.PinPointOnAction:
                    if (this.Hidden)
                    {
                        this.OnSlideIn(this, EventArgs.Empty);
                    }

                    break;
                case PinStyle.NoAutoSlideOut:
                    this.Visibility = Visibility.Visible;
                    break;
            }

            this.Hidden = false;


            // Toggling Topmost around a 100 ms pause, which blocks the UI thread, puts the window
            // back on top of other topmost windows.
            this.Topmost = false;
            Thread.Sleep(100);
            this.Topmost = true;
        }

        #endregion

        #region NotificationIcon

        /// <summary>
        /// Clicks during an animation and clicks other than left are ignored, leaving the right
        /// button to the tray context menu.
        /// </summary>
        private void OnClickNotification(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.IsAnimating)
                return;

            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            // Pin-point styles toggle between slide-in and slide-out; NoAutoSlideOut shows the
            // window; NoAutoHide and AlwaysVisible do nothing; any other value throws.
            switch (this.PinStyle)
            {
                case PinStyle.PinPoint:
                case PinStyle.PinPointWhenActivated:
                case PinStyle.PinPointOnAction:
                    if (this.Hidden) OnSlideIn(sender, e);
                    else OnSlideOut(sender, e);
                    break;
                case PinStyle.NoAutoSlideOut:
                    this.ShowMe();
                    break;
                case PinStyle.NoAutoHide:
                    break;
                case PinStyle.AlwaysVisible:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private TimeZoneInfo TimeZoneInfo
        {
            get { return this.timeZoneInfo; }
        }

        /// <summary>
        /// Builds the tray tooltip from the stored active entry; the event arguments are not read,
        /// which lets the change handler call it with null.
        /// </summary>
        private void OnUpdateNotificationText(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.notifyIcon == null || !this.notifyIcon.Visible)
                return;

            TimeEntryLoggingState status = (this.activeTimeEntry != null) ? this.activeTimeEntry.LoggingState : TimeEntryLoggingState.NoActiveEntry;
            var caption = string.Empty;
            // A single space is the marker for no detail text, in which case only the caption is
            // shown.
            string tooltip = " ";

            switch (status)
            {
                case TimeEntryLoggingState.WorkTimeLogging:
                    if (this.activeTimeEntry != null)
                    {
                        caption = string.Format(StopWatchStrings.ToolTip_Project, this.activeTimeEntry.ProjectName);
                        // Elapsed time is the current time in the stored zone minus logon time,
                        // then minus BreakTime; e.g. logon 08:00, now 10:30 and a break of 0.5
                        // gives 2.5 - 0.5 = 2.0, shown as 02:00:00.
                        var hours = TimeHelper.ConvertToTargetTimeZone(TimeHelper.Now(), TimeZoneInfo).Subtract(this.activeTimeEntry.LogonTime).TotalHoursRounded();
                        hours -= this.activeTimeEntry.BreakTime;
                        // Clamped so a break longer than the elapsed time shows zero, not a
                        // negative time.
                        if (hours < 0)
                            hours = 0;

                        tooltip = string.Format(StopWatchStrings.ToolTip_Working, this.activeTimeEntry.LogonTime.ToShortTimeString(), hours.ToDateTime().ToString("HH:mm:ss"));
                        if (!string.IsNullOrEmpty(this.activeTimeEntry.TaskName))
                            tooltip += "\n" + this.activeTimeEntry.TaskName;
                    }

                    break;
                case TimeEntryLoggingState.NoActiveEntry:
                case TimeEntryLoggingState.Undefined:
                    caption = StopWatchStrings.ToolTip_NotActivated;
                    break;
                // During a break only the caption with the break start time is shown.
                case TimeEntryLoggingState.BreakTimeLogging:
                    if (this.activeTimeEntry != null)
                    {
                        caption = string.Format(StopWatchStrings.ToolTip_Pause, this.activeTimeEntry.BreakStartTime.ToShortTimeString());
                    }

                    break;
            }

            // Caption and detail are joined by a blank line, and the result is cut with Limit(63),
            // the same cap used for menu text.
            this.notifyIcon.Text = tooltip != " " ? (caption + "\n\n" + tooltip).Limit(63) : caption.Limit(63);
        }

        #endregion

        /// <summary>
        /// Keeps the clip rectangle equal to the content frame's actual size; returning on an
        /// unchanged size avoids creating new geometry on every layout pass.
        /// </summary>
        private void OnLayoutUpdated(object sender, EventArgs e)
        {
            var width = this.ContentFrame.ActualWidth;
            var height = this.ContentFrame.ActualHeight;
            if (width == this.oldSize.Width && height == this.oldSize.Height)
                return;

            this.ClippingControl.Clip = new RectangleGeometry { Rect = new Rect(0, 0, this.ContentFrame.ActualWidth, this.ContentFrame.ActualHeight) };
            this.oldSize = new Size(width, height);
        }

        #endregion

        #region IHandleMessages

        public void Handle(UpdateTodayEntriesEvent message)
        {
            try
            {
                // Rebuilds the tray menu from today's entries; failures are logged and not
                // rethrown to the publisher.
                InitializeContextMenu(message.TimeEntries);
            }
            catch (Exception exc)
            {
                IoC.TechLogService.LogException(this.GetType(), exc);
            }
        }

        /// <summary>
        /// Parses each setting string case-insensitively with a fallback; e.g. "pinpoint" becomes
        /// PinPoint, while an unparsable value becomes PinPointWhenActivated.
        /// </summary>
        public void Handle(ApplyWatcherSettingsEvent message)
        {

            var watcherSettings = message.Settings;
            if (!Enum.TryParse(watcherSettings.PinStyle,true, out this.currentPinStyle))
                this.currentPinStyle = PinStyle.PinPointWhenActivated;

            PinStyle = currentPinStyle;


            if (!Enum.TryParse(watcherSettings.WatcherIcon, true, out TpWatcherIcon tpWatcherIcon))
                tpWatcherIcon = TpWatcherIcon.TaskBar;

            // TaskBar mode shows a taskbar button and hides the tray icon, SysTray does the
            // reverse, and Hidden shows neither.
            switch (tpWatcherIcon)
            {
                case TpWatcherIcon.TaskBar:
                    ShowInTaskbar = true;
                    ShowOnActivate = true;
                    notifyIcon.Visible = false;
                    break;
                case TpWatcherIcon.SysTray:
                    ShowInTaskbar = false;
                    ShowOnActivate = false;
                    notifyIcon.Visible = true;
                    break;
                case TpWatcherIcon.Hidden:
                    ShowInTaskbar = false;
                    ShowOnActivate = false;
                    notifyIcon.Visible = false;
                    break;
            }

            if (!Enum.TryParse(watcherSettings.DockedTo, true, out TaskBarEdge dockedTo))
                dockedTo = TaskBarEdge.Right;

            // A negative ActiveScreen is clamped to 0; when the first docking call returns
            // non-null, docking is retried on the right edge of screen 0.
            if (ServiceHelper.ExecuteSafeCall(exc => IoC.TechLogService.LogException(this.GetType(), exc), () => this.Dock(dockedTo, Math.Max(0, watcherSettings.ActiveScreen))) != null)
                ServiceHelper.ExecuteSafeCall(exc => IoC.TechLogService.LogException(this.GetType(), exc), () => this.Dock(TaskBarEdge.Right, 0));




            // NoAutoSlideOut collapses the window and forces the tray icon visible even in TaskBar
            // or Hidden mode; other styles copy timing or opacity from settings, with opacity as a
            // percentage, e.g. 80 becomes 0.8.
            switch (currentPinStyle)
            {
                case PinStyle.NoAutoSlideOut:
                    this.Visibility = Visibility.Collapsed;
                    ShowOnActivate = true;
                    notifyIcon.Visible = true;
                    Hidden = true;
                    break;
                case PinStyle.AlwaysVisible:
                    break;
                case PinStyle.PinPoint:
                case PinStyle.PinPointOnAction:
                    this.SlideInLatency = TimeSpan.FromMilliseconds(watcherSettings.SlideInLatency);
                    this.AnimationDuration = TimeSpan.FromMilliseconds(watcherSettings.AnimationDuration);
                    break;
                case PinStyle.NoAutoHide:
                    this.OpacityOnHold = watcherSettings.Opacity / 100d;
                    break;
                case PinStyle.PinPointWhenActivated:
                    this.AnimationDuration = TimeSpan.FromMilliseconds(watcherSettings.AnimationDuration);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Acts only while hidden: pin-point styles slide in, the application's main window is
        /// activated, and StartReminderEvent is published.
        /// </summary>
        public void Handle(ShowMainWindowEvent message)
        {
            if (!this.Hidden)
                return;

            if (this.PinStyle == PinStyle.PinPointOnAction ||
                this.PinStyle == PinStyle.PinPointWhenActivated ||
                this.PinStyle == PinStyle.PinPoint)
            {
                this.OnSlideIn(this, EventArgs.Empty);
            }

            System.Windows.Application.Current.MainWindow.Activate();

            Kernel.Instance.EventAggregator.PublishMessage(new StartReminderEvent());
        }

        /// <summary>
        /// Stores the new zone and entry, picks the tray icon from the logging state, and refreshes
        /// the tooltip at once rather than waiting for a hover.
        /// </summary>
        public void Handle(ActiveTimeEntryChangedEvent message)
        {
            this.timeZoneInfo = message.TimeZoneInfo;
            this.activeTimeEntry = message.ActiveTimeEntry;

            TimeEntryLoggingState status = (this.activeTimeEntry != null) ? this.activeTimeEntry.LoggingState : TimeEntryLoggingState.NoActiveEntry;
            switch (status)
            {
                case TimeEntryLoggingState.NoActiveEntry:
                    this.notifyIcon.Icon = TellaLin.Watcher.Properties.Resources.TpDeactivated;
                    break;
                case TimeEntryLoggingState.Undefined:
                    this.notifyIcon.Icon = TellaLin.Watcher.Properties.Resources.TpDeactivated;
                    break;
                case TimeEntryLoggingState.WorkTimeLogging:
                // A stopping entry still shows the activated icon; any unlisted state throws.
                case TimeEntryLoggingState.Stopping:
                    this.notifyIcon.Icon = TellaLin.Watcher.Properties.Resources.TpActivated;
                    break;
                case TimeEntryLoggingState.BreakTimeLogging:
                    this.notifyIcon.Icon = TellaLin.Watcher.Properties.Resources.TpBreak;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            this.OnUpdateNotificationText(this, null);
        }

        /// <summary>
        /// Ignored while an animation runs; only the pin-point styles slide out, and the rest keep
        /// their current state.
        /// </summary>
        public void Handle(SlideOutEvent message)
        {
            if (this.IsAnimating)
                return; // Animation already started

            switch (this.PinStyle)
            {
                case PinStyle.PinPoint:
                case PinStyle.PinPointOnAction:
                case PinStyle.PinPointWhenActivated:
                    this.OnSlideOut(this, null);
                    break;
                case PinStyle.NoAutoSlideOut:
                    break;
                case PinStyle.NoAutoHide:
                    break;
                case PinStyle.AlwaysVisible:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Answers a query by writing the current hidden flag and pin style into the message, which
        /// the publisher reads back after publishing.
        /// </summary>
        public void Handle(DisplayStateEvent message)
        {
            message.IsWindowHidden = this.Hidden;
            message.PinStyle = this.currentPinStyle;
        }

        public void Handle(HideApplicationWindowEvent message)
        {
            // Sets only the Hidden flag; no slide animation or visibility change is started here.
            Hidden = true;
        }

        #endregion
    }
}
