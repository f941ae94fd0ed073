/*
 * Hands XAML a view model through each static property. The static constructor binds every
 * view-model type to a ViewModelProvider in transient scope. Each getter disposes the instance it
 * handed out last, unless that instance is already disposed, then resolves a fresh one and
 * remembers it. Reading a property twice therefore disposes the first result.
 * EditActiveTimeEntryViewModel and EditTimeEntryViewModel share one backing field, so reading
 * either one disposes the other's instance.
 */
using System.Diagnostics.CodeAnalysis;
using PrilaVia.Utils.IoC;
using TellaLin.MVVM.ViewModels;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Watcher.ViewModels;

namespace TellaLin.Watcher.Core
{
    [SuppressMessage("ReSharper", "UnusedMember.Global", Justification = "Accessed by XAML")]
    public class TpWatcherViewModelLocator
    {
	    /// <summary>
	    /// Each field keeps the instance last returned by its property, so the next read can
	    /// dispose it.
	    /// </summary>
	    private static StartupUserProfileViewModel backingStartupUserProfileViewModel;
		private static MainWindowViewModel backingMainWindowViewModel;
	    private static LoggingConfigurationViewModel backingLoggingConfigurationViewModel;
	    private static DisplaySettingsViewModel backingDisplaySettingsViewModel;
	    private static StopWatchViewModel backingStopWatchViewModel;
	    private static SelectDefaultProjectModeViewModel backingSelectDefaultProjectModeViewModel;
	    private static WatcherEditTimeEntryViewModel backingWatcherEditTimeEntryViewModel;
	    private static EnterPasswordViewModel backingEnterPasswordViewModel;
	    private static ChangePasswordViewModel backingChangePasswordViewModel;
	    private static ProjectAssignmentViewModel backingProjectAssignmentViewModel;
		private static OpenProjectAssignmentViewModel backingOpenProjectAssignmentViewModel;

	    /// <summary>
	    /// Runs before any static member is used, so every binding exists before a getter calls the
	    /// kernel; transient scope makes each Get return a new instance.
	    /// </summary>
	    static TpWatcherViewModelLocator()
	    {
		    IoC.Kernel.Bind<MainWindowViewModel>().ToProvider(typeof(ViewModelProvider<MainWindowViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<LoggingConfigurationViewModel>().ToProvider(typeof(ViewModelProvider<LoggingConfigurationViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<DisplaySettingsViewModel>().ToProvider(typeof(ViewModelProvider<DisplaySettingsViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<StopWatchViewModel>().ToProvider(typeof(ViewModelProvider<StopWatchViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<SelectDefaultProjectModeViewModel>().ToProvider(typeof(ViewModelProvider<SelectDefaultProjectModeViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<WatcherEditTimeEntryViewModel>().ToProvider(typeof(ViewModelProvider<WatcherEditTimeEntryViewModel>)).InTransientScope();
		    // Both EnterPasswordViewModel and StartupUserProfileViewModel are served by the
		    // provider for ViewModels.LogonViewModel rather than by a provider of their own type.
		    IoC.Kernel.Bind<EnterPasswordViewModel>().ToProvider(typeof(ViewModelProvider<ViewModels.LogonViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<StartupUserProfileViewModel>().ToProvider(typeof(ViewModelProvider<ViewModels.LogonViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<ChangePasswordViewModel>().ToProvider(typeof(ViewModelProvider<ChangePasswordViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<ProjectAssignmentViewModel>().ToProvider(typeof(ViewModelProvider<ProjectAssignmentViewModel>)).InTransientScope();
		    IoC.Kernel.Bind<OpenProjectAssignmentViewModel>().ToProvider(typeof(ViewModelProvider<OpenProjectAssignmentViewModel>)).InTransientScope();
	    }

	    /// <summary>
	    /// Shares its backing field with EditTimeEntryViewModel.
	    /// </summary>
	    public static WatcherEditTimeEntryViewModel EditActiveTimeEntryViewModel
	    {
		    get
		    {
			    // The IsDisposed check keeps an instance from being disposed a second time.
			    if (backingWatcherEditTimeEntryViewModel != null && !backingWatcherEditTimeEntryViewModel.IsDisposed)
			    {
				    backingWatcherEditTimeEntryViewModel.Dispose();
			    }
			    backingWatcherEditTimeEntryViewModel = IoC.Kernel.Get<WatcherEditTimeEntryViewModel>();
			    return backingWatcherEditTimeEntryViewModel;
		    }
	    }

		/// <summary>
		/// Same field and behaviour as EditActiveTimeEntryViewModel; a read here disposes the
		/// instance that property returned.
		/// </summary>
		public static WatcherEditTimeEntryViewModel EditTimeEntryViewModel
	    {
		    get
		    {
			    if (backingWatcherEditTimeEntryViewModel != null && !backingWatcherEditTimeEntryViewModel.IsDisposed)
			    {
				    backingWatcherEditTimeEntryViewModel.Dispose();
			    }
			    backingWatcherEditTimeEntryViewModel = IoC.Kernel.Get<WatcherEditTimeEntryViewModel>();
			    return backingWatcherEditTimeEntryViewModel;
		    }
	    }

		/// <summary>
		/// Every read gives a new main-window model and disposes the previous one.
		/// </summary>
		public static MainWindowViewModel MainWindowViewModel
        {
            get
            {
                if (backingMainWindowViewModel != null && !backingMainWindowViewModel.IsDisposed)
                {
	                backingMainWindowViewModel.Dispose();
                }
                backingMainWindowViewModel = IoC.Kernel.Get<MainWindowViewModel>();
                return backingMainWindowViewModel;
            }
        }

	    /// <summary>
	    /// Also feeds ExistingStopWatchViewModel, which returns the instance stored here.
	    /// </summary>
	    public static StopWatchViewModel StopWatchViewModel
	    {
		    get
		    {
			    if (backingStopWatchViewModel != null && !backingStopWatchViewModel.IsDisposed)
			    {
				    backingStopWatchViewModel.Dispose();
			    }
			    backingStopWatchViewModel = IoC.Kernel.Get<StopWatchViewModel>();
			    return backingStopWatchViewModel;
		    }
	    }

	    /// <summary>
	    /// Neither creates nor disposes anything; it stays null until StopWatchViewModel has been
	    /// read at least once.
	    /// </summary>
	    public static StopWatchViewModel ExistingStopWatchViewModel
	    {
		    get { return backingStopWatchViewModel; }
	    }

	    /// <summary>
	    /// Returns a LoggingConfigurationViewModel, replacing and disposing the one from the
	    /// previous read.
	    /// </summary>
	    public static LoggingConfigurationViewModel ConfigurationViewModel
	    {
		    get
		    {
			    if (backingLoggingConfigurationViewModel != null && !backingLoggingConfigurationViewModel.IsDisposed)
			    {
				    backingLoggingConfigurationViewModel.Dispose();
			    }
			    backingLoggingConfigurationViewModel = IoC.Kernel.Get<LoggingConfigurationViewModel>();
			    return backingLoggingConfigurationViewModel;
		    }
	    }

	    /// <summary>
	    /// Each read disposes the prior project-mode model and resolves a fresh transient one.
	    /// </summary>
	    public static SelectDefaultProjectModeViewModel SelectDefaultProjectModeViewModel 
	    {
			get
		    {
			    if (backingSelectDefaultProjectModeViewModel != null && !backingSelectDefaultProjectModeViewModel.IsDisposed)
			    {
				    backingSelectDefaultProjectModeViewModel.Dispose();
			    }
			    backingSelectDefaultProjectModeViewModel = IoC.Kernel.Get<SelectDefaultProjectModeViewModel>();
			    return backingSelectDefaultProjectModeViewModel;
		    }
	    }

	    /// <summary>
	    /// Each read disposes the prior display-settings model and resolves a fresh transient one.
	    /// </summary>
	    public static DisplaySettingsViewModel DisplaySettingsViewModel
	    {
		    get
		    {
			    if (backingDisplaySettingsViewModel != null && !backingDisplaySettingsViewModel.IsDisposed)
			    {
				    backingDisplaySettingsViewModel.Dispose();
			    }
			    backingDisplaySettingsViewModel = IoC.Kernel.Get<DisplaySettingsViewModel>();
			    return backingDisplaySettingsViewModel;
		    }
	    }

		/// <summary>
		/// The instance comes through the LogonViewModel provider bound in the static constructor.
		/// </summary>
		public static EnterPasswordViewModel EnterPasswordViewModel
	    {
		    get
		    {
			    if (backingEnterPasswordViewModel != null && !backingEnterPasswordViewModel.IsDisposed)
			    {
				    backingEnterPasswordViewModel.Dispose();
			    }
			    backingEnterPasswordViewModel = IoC.Kernel.Get<EnterPasswordViewModel>();
			    return backingEnterPasswordViewModel;
		    }
	    }

	    /// <summary>
	    /// Each read disposes the prior change-password model and resolves a fresh transient one.
	    /// </summary>
	    public static ChangePasswordViewModel ChangePasswordViewModel
	    {
		    get
		    {
			    if (backingChangePasswordViewModel != null && !backingChangePasswordViewModel.IsDisposed)
			    {
				    backingChangePasswordViewModel.Dispose();
			    }
			    backingChangePasswordViewModel = IoC.Kernel.Get<ChangePasswordViewModel>();
			    return backingChangePasswordViewModel;
		    }
	    }

	    /// <summary>
	    /// Also resolved through the LogonViewModel provider, but its field is kept apart from
	    /// EnterPasswordViewModel's, so each property disposes only its own instances.
	    /// </summary>
	    public static StartupUserProfileViewModel StartupUserProfileViewModel
	    {
		    get
		    {
			    if (backingStartupUserProfileViewModel != null && !backingStartupUserProfileViewModel.IsDisposed)
			    {
				    backingStartupUserProfileViewModel.Dispose();
			    }
			    backingStartupUserProfileViewModel = IoC.Kernel.Get<StartupUserProfileViewModel>();
			    return backingStartupUserProfileViewModel;
		    }
	    }

	    /// <summary>
	    /// Each read disposes the prior project-assignment model and resolves a fresh transient
	    /// one.
	    /// </summary>
	    public static ProjectAssignmentViewModel ProjectAssignmentViewModel
	    {
		    get
		    {
			    if (backingProjectAssignmentViewModel != null && !backingProjectAssignmentViewModel.IsDisposed)
			    {
				    backingProjectAssignmentViewModel.Dispose();
			    }
			    backingProjectAssignmentViewModel = IoC.Kernel.Get<ProjectAssignmentViewModel>();
			    return backingProjectAssignmentViewModel;
		    }
	    }

	    /// <summary>
	    /// Each read disposes the prior open-assignment model and resolves a fresh transient one.
	    /// </summary>
	    public static OpenProjectAssignmentViewModel OpenProjectAssignmentViewModel
	    {
		    get
		    {
			    if (backingOpenProjectAssignmentViewModel != null && !backingOpenProjectAssignmentViewModel.IsDisposed)
			    {
				    backingOpenProjectAssignmentViewModel.Dispose();
			    }
			    backingOpenProjectAssignmentViewModel = IoC.Kernel.Get<OpenProjectAssignmentViewModel>();
			    return backingOpenProjectAssignmentViewModel;
		    }
	    }
    }
}
