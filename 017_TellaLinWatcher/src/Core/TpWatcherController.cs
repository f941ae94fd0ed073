/*
 * Turns aggregator messages into UI actions for the watcher. Most messages navigate to a XAML
 * page, passing the message along when the page takes it. Other messages hide the main window,
 * shut down, broadcast a context update to other top-level windows, launch the client executable,
 * or show a message box. The constructor first initialises the DTO mappings. Back navigation is
 * extended to unsubscribe the leaving page's logical children from the aggregator. Shutdown,
 * message boxes and off-thread back navigation are marshalled onto a dispatcher, because those
 * messages may arrive on another thread.
 */
namespace TellaLin.Watcher.Core
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Threading;
    using System.Windows;
    using System.Windows.Threading;

    using PrilaVia.Utils;

    using TellaLin.Metro.Wpf.Controller;
    using TellaLin.Metro.Wpf.Events;
    using TellaLin.Utils;
    using TellaLin.Watcher.Events;
    using TellaLin.Watcher.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Events;
    using TellaLin.Wpf.Common.UI.Mappings;
    using TellaLin.Wpf.Common.UI.NavigationEvents;
    using TellaLin.Wpf.Common.UI.Resources;

    public class TpWatcherController : BaseController,
        MVVM.EventAggregation.IHandleMessage<NavigateToLoggingConfiguration>,
        MVVM.EventAggregation.IHandleMessage<NavigateToDisplaySettingsView>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditTimeEntry>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditRetroactiveProjectAccountingTimeEntry>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditActiveTimeEntry>,
        MVVM.EventAggregation.IHandleMessage<NavigateToStopWatchView>,
        MVVM.EventAggregation.IHandleMessage<EnterPasswordEvent>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditProjects>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditTaskView>,
        MVVM.EventAggregation.IHandleMessage<NavigateToEditProjectView>,
        MVVM.EventAggregation.IHandleMessage<HideApplicationWindowEvent>,
        MVVM.EventAggregation.IHandleMessage<NavigateToSelectDefaultProject>,
        MVVM.EventAggregation.IHandleMessage<UpdateClientContextEvent>,
        MVVM.EventAggregation.IHandleMessage<NavigateToStartupUserProfile>,
        MVVM.EventAggregation.IHandleMessage<StartTellaLinClientEvent>,
        MVVM.EventAggregation.IHandleMessage<NavigateToChangePassword>,
        MVVM.EventAggregation.IHandleMessage<TpForceBindingUpdateEvent>,
        MVVM.EventAggregation.IHandleMessage<NavigateToActiveProjectAssignment>,
        MVVM.EventAggregation.IHandleMessage<NavigateToProjectAssignment>,
        MVVM.EventAggregation.IHandleMessage<NavigateToOpenProjectAssignment>,
        MVVM.EventAggregation.IHandleMessage<MessageBoxEvent>,
        MVVM.EventAggregation.IHandleMessage<CloseApplicationCommand>
    {
        // The executable is looked for in TellaLinHelper.StartUpPath, and that folder is also its
        // working directory.
        private const string TP_TELLALINCLIENT = "TpClientGui.exe";
        
        public TpWatcherController()
        {
            // Mappings are initialised in the constructor, so they exist before any handler of
            // this instance runs.
            InitMappings();
        }

        private static void InitMappings()
        {
            CustomerDtoMapping.Init();
            ProjectDtoMapping.Init();
            TaskDtoMapping.Init();
            TimeEntryDtoMapping.Init();
        }

        public void Handle(NavigateToLoggingConfiguration message)
        {
            NavigateToPage("Views/ConfigurationView.xaml", message);
        }

        public void Handle(NavigateToDisplaySettingsView message)
        {
            // Only the page path is passed here; unlike most handlers, the message is not
            // forwarded to the page.
            NavigateToPage("Views/DisplaySettingsView.xaml");
        }

        public void Handle(NavigateToEditTimeEntry message)
        {
            NavigateToPage("Views/EditTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToEditActiveTimeEntry message)
        {
            NavigateToPage("Views/EditActiveTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToStopWatchView message)
        {
            // The page is opened without the message, which carries no data.
            NavigateToPage("Views/StopWatchView.xaml");
        }

        public void Handle(EnterPasswordEvent message)
        {
            NavigateToPage("Views/EnterPasswordView.xaml", message);
        }

        public void Handle(NavigateToEditProjects message)
        {
            NavigateToPage("Views/EditProjectsView.xaml", message);
        }

        public void Handle(NavigateToEditTaskView message)
        {
            NavigateToPage("Views/EditTaskView.xaml", message);
        }

        public void Handle(NavigateToEditProjectView message)
        {
            NavigateToPage("Views/EditProjectView.xaml", message);
        }

        /// <summary>
        /// The tray menu's quit: ends the application; App.OnExit waits for an entry being stored.
        /// </summary>
        public void Handle(CloseApplicationCommand message)
        {
            // Invoke is synchronous, so the calling thread waits until Shutdown has been called on
            // the UI thread.
            Application.Current.Dispatcher.Invoke(() => Application.Current.Shutdown());
        }

        public void Handle(HideApplicationWindowEvent message)
        {
            // There is no dispatcher marshalling here, so this must run on the UI thread; WPF
            // rejects access to a window from other threads.
            Application.Current.MainWindow.Visibility = Visibility.Hidden;
        }

        public void Handle(NavigateToSelectDefaultProject message)
        {
            NavigateToPage("Views/SelectDefaultProjectModeView.xaml", message);
        }

        public void Handle(UpdateClientContextEvent message)
        {
            // Broadcasts WM_UPDATE_CLIENT_CONTEXT with empty parameters to all top-level windows.
            // SMTO_ABORTIFHUNG and STD_TIMEOUT keep a hung receiver from stalling this call
            // indefinitely. The result is discarded.
            NativeMethods.SendMessageTimeout(
                (IntPtr)NativeMethods.HWND_BROADCAST,
                NativeTpMessages.WM_UPDATE_CLIENT_CONTEXT,
                IntPtr.Zero,
                IntPtr.Zero,
                NativeMethods.SendMessageTimeoutFlags.SMTO_ABORTIFHUNG,
                NativeMethods.STD_TIMEOUT,
                out _);
        }

        public void Handle(NavigateToStartupUserProfile message)
        {
            NavigateToPage("Views/StartupUserProfileView.xaml", message);
        }

        public void Handle(StartTellaLinClientEvent message)
        {
            // Failures are not thrown to the publisher: they are written to message.Error, which
            // stays untouched when the process starts.
            try
            {
                var startUpPath = TellaLinHelper.StartUpPath;
                // If the file is missing, Error gets CoreStrings.FileNotFound formatted with the
                // full path.
                if (File.Exists(Path.Combine(startUpPath, TP_TELLALINCLIENT)))
                {
                    var process = new Process
                    {
                        StartInfo =
                        {
                            FileName = TP_TELLALINCLIENT,
                            WorkingDirectory = startUpPath
                        }
                    };
                    process.Start();
                }
                else
                {
                    message.Error = string.Format(
                        CoreStrings.FileNotFound,
                        Path.Combine(startUpPath, TP_TELLALINCLIENT));
                }
            }
            catch (Exception e)
            {
                // Any exception from the path lookup or Process.Start is reduced to its message
                // text.
                message.Error = e.Message;
            }
        }

        public void Handle(NavigateToChangePassword message)
        {
            NavigateToPage("Views/ChangePasswordView.xaml", message);
        }

        // Goes back only when CanGoBack is true. On the page's own thread, the logical descendants
        // are collected before base.Handle navigates away. After navigating, each descendant is
        // unsubscribed from EventAggregator, and CurrentPage's DataContext is disposed if it
        // implements IDisposable.
        public override void Handle(MVVM.Events.GoBackNavigationRequest message)
        {
            if (CanGoBack)
            {
                if (CurrentPage.CheckAccess())
                {
                    var childList = GetLogicalChildCollection<DependencyObject>(CurrentPage);
                    base.Handle(message);
                    
                    foreach (var element in childList)
                    {
                        EventAggregator.Unsubscribe(element);
                    }

                    (CurrentPage.DataContext as IDisposable)?.Dispose();
                }
                else
                {
                    // From another thread, only base.Handle is marshalled to the page's
                    // dispatcher, bounded by InvocationTimeout; this branch does no unsubscribing
                    // or disposing.
                    CurrentPage.Dispatcher.Invoke(
                        () =>
                        {
                            base.Handle(message);
                        },
                        DispatcherPriority.Normal,
                        CancellationToken.None,
                        InvocationTimeout);
                }
            }
        }

        // Collects every descendant of parent in the logical tree that is a T, in depth-first
        // pre-order; parent itself is never in the list.
        public static List<T> GetLogicalChildCollection<T>(object parent) where T : DependencyObject
        {
            var logicalCollection = new List<T>();
            GetLogicalChildCollection(parent as DependencyObject, logicalCollection);
            return logicalCollection;
        }

        private static void GetLogicalChildCollection<T>(DependencyObject parent, List<T> logicalCollection)
            where T : DependencyObject
        {
            // Logical children can be plain objects such as strings; those are skipped together
            // with anything below them.
            var children = LogicalTreeHelper.GetChildren(parent);
            foreach (var child in children)
            {
                if (child is DependencyObject)
                {
                    var depChild = child as DependencyObject;
                    if (child is T)
                    {
                        logicalCollection.Add(child as T);
                    }

                    // Recursion happens for every DependencyObject child, not just matches, so a T
                    // beneath a non-matching element is still found.
                    GetLogicalChildCollection(depChild, logicalCollection);
                }
            }
        }

        public void Handle(TpForceBindingUpdateEvent message)
        {
            // Converts the watcher-specific event into the shared ForceBindingUpdateEvent and
            // passes it to the inherited Handle overload for that type.
            Handle(new ForceBindingUpdateEvent());
        }

        public void Handle(NavigateToActiveProjectAssignment message)
        {
            // Active and regular project assignment open the same page; the two message types
            // carry the difference.
            NavigateToPage("Views/ProjectAssignmentView.xaml", message);
        }

        public void Handle(NavigateToEditRetroactiveProjectAccountingTimeEntry message)
        {
            // Retroactive entries reuse the ordinary time-entry edit page.
            NavigateToPage("Views/EditTimeEntryView.xaml", message);
        }

        public void Handle(NavigateToOpenProjectAssignment message)
        {
            NavigateToPage("Views/OpenProjectAssignmentView.xaml", message);
        }

        public void Handle(NavigateToProjectAssignment message)
        {
            NavigateToPage("Views/ProjectAssignmentView.xaml", message);
        }

        public void Handle(MessageBoxEvent message)
        {
            // Called off the UI thread, the handler re-runs itself on the dispatcher so the dialog
            // is created there. The caller is held until the wait handle is set, after
            // MessageBoxResult has been filled.
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                var waitHandle = new AutoResetEvent(false);
                Application.Current.Dispatcher.Invoke(
                    () =>
                    {
                        Handle(message);
                        waitHandle.Set();
                    });
                
                waitHandle.WaitOne();
            }
            else
            {
                // The last window in Application.Current.Windows is the dialog's owner. The chosen
                // button is written back into the message for the publisher to read.
                var indexOwner = Application.Current.Windows.Count - 1;
                message.MessageBoxResult = MessageBox.Show(
                    Application.Current.Windows[indexOwner],
                    message.MessageText,
                    message.MessageTitle,
                    message.Buttons,
                    message.Icon);
            }
        }
    }
}
