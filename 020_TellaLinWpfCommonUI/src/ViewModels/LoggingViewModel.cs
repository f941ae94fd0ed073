/*
 * Records working time for a running time entry and shows today's entries. Start, pause, stop and
 * cancel each make an asynchronous service call. When the call succeeds, ActiveTimeEntry and
 * today's list are replaced and an UpdateClientContextEvent is published. The callback-based calls
 * share one shape: SecuredWebCall wraps the End call, and EvaluateFault must report success before
 * any state changes. A timer with a positive interval ticks OnUpdateWorkTimer to refresh the
 * running time. The static ActiveTimeEntryLock guards ActiveTimeEntry across threads, and the
 * timer object also serves as a monitor: the save and cancel animations hold it, so ticks are
 * skipped while they run. Initialize creates every command and wires which property changes
 * re-raise which dependent properties and commands, so it must run before any command is used.
 */
#region using

using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Input;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Reporting;
using TellaLin.Enums.Settings;
using TellaLin.Enums.TimeEntries;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.CheckedList;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Converter;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Extensions;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.Models;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Views;
using TpLoggingService;
using Timer = System.Timers.Timer;

#endregion

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Subclasses supply ExecuteUpdateContextCommand and UpdateContext. Handle(UpdateEntriesEvent)
    /// only awaits UpdateContext, while the other two messages change settings or cancel recording.
    /// </summary>
    public abstract class LoggingViewModel : ProjectTaskSelectionViewModel,
                                             IHandleMessage<UpdateEntriesEvent>, // call manually, if necessary
                                             IHandleMessage<UpdateLoggingSettingsEvent>,
                                             IHandleMessage<CancelRecordingEvent>
    {
        /// <summary>
        /// Turns hour values into display strings. OnUpdateWorkTimer compares the old and new
        /// strings, so the list row is touched only when the shown time changes, not on every tick.
        /// </summary>
        private readonly DoubleToTimeConverter timeConverter = new DoubleToTimeConverter();

        /// <summary>
        /// Holds the last server list of today's breaks and finished entries. UpdateDailyEntries
        /// falls back to it when called without an argument, as after a pause or cancel. Initialize
        /// sets it to an empty array, so that fallback iterates nothing before data arrives.
        /// </summary>
        private IEnumerable<TimeEntryDto> dailyEntries;

        /// <summary>
        /// Static, so one lock is shared by every instance of every subclass; it is created lazily
        /// through ActiveTimeEntryLock.
        /// </summary>
        private static ReaderWriterLock activeTimeEntryLock;

        /// <summary>
        /// Drives OnUpdateWorkTimer. The same object is the monitor that StartSaveAnimation,
        /// StartCancelAnimation and OnUpdateWorkTimer lock on.
        /// </summary>
        private readonly Timer updateWorktimer;

        [ExcludeFromCodeCoverage]
        protected LoggingViewModel(IClientRegistry clientRegistry, double workTimerInterval) : base(clientRegistry, null, null, Mode.ProjectTaskSelection)
        {
            // A positive interval, in milliseconds as System.Timers.Timer expects, creates a timer
            // that is already running. Its ticks arrive on thread-pool threads, possibly before
            // Initialize has run, which is why the tick handler checks DailyEntries for null.
            if (workTimerInterval > 0)
            {
                updateWorktimer = new Timer(workTimerInterval) {Enabled = true};
                updateWorktimer.Elapsed += OnUpdateWorkTimer;
            }
            else
            {
                // This timer has no handler and is not enabled, so it never ticks. The instance
                // must still exist because the animations and the tick handler pass it to Monitor,
                // and Monitor.Enter throws on null.
                updateWorktimer = new Timer();
            }
        }

        /// <summary>
        /// Stopping the timer prevents new ticks. A tick already running checks IsDisposed both
        /// before and after it takes the monitor.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (updateWorktimer != null)
            {
                updateWorktimer.Stop();
                GC.SuppressFinalize(updateWorktimer);
            }
        }

        /// <summary>
        /// Commands are registered before any wiring. The AddPropertyChangedNotification calls
        /// below take the command objects as values, so wiring them earlier would pass the
        /// still-unset properties.
        /// </summary>
        public override void Initialize()
        {
            // commands 
            StartRecordingCommand = RegisterCommand(ExecuteStartRecordingCommand, CanExecuteStartRecordingCommand, true);
            PauseRecordingCommand = RegisterCommand(ExecutePauseRecordingCommand, CanExecutePauseRecordingCommand, true);
            StopRecordingCommand = RegisterCommand(ExecuteStopRecordingCommand, CanExecuteStopRecordingCommand, true);
            CancelRecordingCommand = RegisterCommand(ExecuteCancelRecordingCommand, CanExecuteCancelRecordingCommand, true);
            GoHomeCommand = RegisterCommand(ExecuteGoHomeCommand, CanExecuteGoHomeCommand, true);
            ConfigurationCommand = RegisterCommand(ExecuteConfigurationCommand, CanExecuteConfigurationCommand, true);
            UpdateContextCommand = RegisterCommand(ExecuteUpdateContextCommand, CanExecuteUpdateContextCommand, true);
            EditProjectsCommand = RegisterCommand(ExecuteEditProjectsCommand, CanExecuteEditProjectsCommand, true);
            RemoveTasksCommand = RegisterCommand(ExecuteRemoveTasksCommand, CanExecuteRemoveTasksCommand, true);
            RemoveCustomerCommand = RegisterCommand(ExecuteRemoveCustomerCommand, CanExecuteRemoveCustomerCommand, true);

            // Time Entry Management
            AddNewTimeEntryCommand = RegisterCommand(ExecuteAddNewTimeEntryCommand, CanExecuteAddNewTimeEntryCommand, true);
            EditTimeEntryCommand = RegisterCommand(ExecuteEditTimeEntryCommand, CanExecuteEditTimeEntryCommand, true);
            DeleteTimeEntriesCommand = RegisterCommand(ExecuteDeleteTimeEntriesCommand, CanExecuteDeleteTimeEntriesCommand, true);
            CancelDeleteCommand = RegisterCommand(ExecuteCancelDeleteCommand, CanExecuteCancelDeleteCommand, true);

            SwitchTimeAccountCommand = RegisterCommand(ExecuteSwitchTimeAccountCommand, CanExecuteSwitchTimeAccountCommand, false);

            // notifications for original
            AddPropertyChangedNotification(() => Tasks, () => TaskVisibility);
            AddPropertyChangedNotification(() => Tasks, () => IsTaskEnabled);
            // Most derived values depend on ActiveTimeEntry: WorkTime, the timing flags, the pause
            // state and the project text. Each must be re-raised whenever the entry is replaced.
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => WorkTime);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => NegativeTiming);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => TimeToStart);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => IsPaused);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => ActiveLogging);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => ProjectDescription);
            // Passing command objects instead of property expressions ties each command's enabled
            // state to the source property.
            AddPropertyChangedNotification(() => ActiveTimeEntry, StopRecordingCommand, CancelRecordingCommand, PauseRecordingCommand);
            AddPropertyChangedNotification(() => ActiveTimeEntry, () => IsHomeButtonVisible, () => IsStopButtonVisible);
            AddPropertyChangedNotification(() => ActiveTimeEntry, GoHomeCommand);
            // Home and Stop visibility depend on both ActiveTimeEntry and DailyEntries, so both
            // sources are wired.
            AddPropertyChangedNotification(() => DailyEntries, () => IsHomeButtonVisible, () => IsStopButtonVisible);
            AddPropertyChangedNotification(() => DailyEntries, GoHomeCommand);
            // Every input compared in CanExecuteStartRecordingCommand is listed here, so the start
            // button is re-evaluated as soon as any of them changes.
            AddPropertyChangedNotification(() => CurrentProject, StartRecordingCommand);
            AddPropertyChangedNotification(() => CurrentDescription, StartRecordingCommand);
            AddPropertyChangedNotification(() => CurrentTask, StartRecordingCommand);
            AddPropertyChangedNotification(() => CurrentCustomer, StartRecordingCommand);
            AddPropertyChangedNotification(() => ActiveTimeEntry, StartRecordingCommand);

            AddPropertyChangedNotification(() => ActiveTimeEntry, () => IsPauseButtonVisible);
            // Through RecordingMode, Settings decides whether pause, stop and cancel are offered
            // at all.
            AddPropertyChangedNotification(() => Settings, () => IsPauseButtonVisible);
            AddPropertyChangedNotification(() => Settings, () => IsStopButtonVisible);
            AddPropertyChangedNotification(() => Settings, () => IsCancelButtonVisible);
            AddPropertyChangedNotification(() => Settings, PauseRecordingCommand);

            AddPropertyChangedNotification(() => IsPauseButtonVisible, () => PauseRecordingCommand);
            // Delete mode hides the recording buttons and enables the delete and cancel-delete
            // commands. OnCheckVisibilityChanged sets it from the list's checkbox visibility.
            AddPropertyChangedNotification(() => IsDeleteMode, () => IsPauseButtonVisible);
            AddPropertyChangedNotification(() => IsDeleteMode, () => IsStopButtonVisible);
            AddPropertyChangedNotification(() => IsDeleteMode, () => IsCancelButtonVisible);
            AddPropertyChangedNotification(() => IsDeleteMode, DeleteTimeEntriesCommand);
            AddPropertyChangedNotification(() => IsDeleteMode, CancelDeleteCommand);
            AddPropertyChangedNotification(() => IsDeleteMode, () => IsAddTimeEntryButtonVisible);
            AddPropertyChangedNotification(() => IsDeleteMode, () => IsHomeButtonVisible);
           
            // connected
            AddPropertyChangedNotification(() => Connected, ConfigurationCommand, AddNewTimeEntryCommand, EditProjectsCommand, UpdateContextCommand, PauseRecordingCommand, StartRecordingCommand, CancelRecordingCommand, StopRecordingCommand);
            // The add button depends on both the connection and the permissions carried by
            // Authentication.
            AddPropertyChangedNotification(() => Connected, () => IsAddTimeEntryButtonVisible);
            AddPropertyChangedNotification(() => Authentication, () => IsAddTimeEntryButtonVisible);
            AddPropertyChangedNotification(() => Authentication, () => IsDeleteTimeEntriesButtonVisible);

            // Both collections start empty, so bindings and UpdateDailyEntries() find no null
            // before the first data arrives.
            Projects = new ObservableCollection<ProjectItem>();
            dailyEntries = new TimeEntryDto[0];
        }

        /// <summary>
        /// Takes no action, and the extra navigation data is ignored.
        /// </summary>
        public override void InitializePage(object extraData)
        {
        }

        public ICommand UpdateContextCommand
        {
            get { return GetPropertyValue(() => UpdateContextCommand); }
            set { SetPropertyValue(() => UpdateContextCommand, value); }
        }

        #region UpdateContextCommand

        /// <summary>
        /// Refreshing the context needs a connection; what the refresh does is left to subclasses.
        /// </summary>
        public void CanExecuteUpdateContextCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected;
        }

        public abstract void ExecuteUpdateContextCommand(object sender, ExecutedRoutedEventArgs eventArgs);

        #endregion

        #region StartRecordingCommand

        public ICommand StartRecordingCommand
        {
            get { return GetPropertyValue(() => StartRecordingCommand); }
            set { SetPropertyValue(() => StartRecordingCommand, value); }
        }

        /// <summary>
        /// Start is offered when nothing is recording, when recording is paused, or when the
        /// selection differs from the running entry, so starting switches to the new combination.
        /// Example: with project A and task T running, selecting task U enables start through the
        /// task test. With the same project, task and customer and an empty or equal description,
        /// it returns false. The reader lock keeps ActiveTimeEntry from being replaced during the
        /// comparison; IsPaused takes the same lock again, which ReaderWriterLock allows on one
        /// thread.
        /// </summary>
        public void CanExecuteStartRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
            try
            {
                if (!Connected || CurrentProject == null)
                {
                    eventArgs.CanExecute = false;
                }
                else if (ActiveTimeEntry == null || IsPaused)
                {
                    eventArgs.CanExecute = true;
                }
                else if (CurrentProject.Id != ActiveTimeEntry.ProjectId)
                {
                    eventArgs.CanExecute = true;
                }
                else if (CurrentTask == null && ActiveTimeEntry.TaskId != Guid.Empty ||
                         CurrentTask != null && CurrentTask.Id != ActiveTimeEntry.TaskId)
                {
                    // A null task counts as Guid.Empty. Either no task selected while the entry
                    // has one, or a different task id, enables start.
                    eventArgs.CanExecute = true;
                }
                else if (CurrentCustomer == null && ActiveTimeEntry.CustomerId != Guid.Empty ||
                         CurrentCustomer != null && CurrentCustomer.Id != ActiveTimeEntry.CustomerId)
                {
                    // Customers are compared the same way as tasks, with null matching Guid.Empty.
                    eventArgs.CanExecute = true;
                }
                else if (!string.IsNullOrEmpty(CurrentDescription) && CurrentDescription != ActiveTimeEntry.Description)
                {
                    // An empty description never enables start on its own; only non-empty text
                    // that differs from the entry's description does.
                    eventArgs.CanExecute = true;
                }
                else
                {
                    eventArgs.CanExecute = false;
                }
            }
            catch (Exception e)
            {
                // An exception during the comparison disables start and is logged instead of
                // reaching the command system. The finally block still releases the reader lock.
                eventArgs.CanExecute = false;
                TechLogService.LogException(GetType(), e);
            }
            finally
            {
                ActiveTimeEntryLock.ReleaseReaderLock();
            }
        }

        /// <summary>
        /// Reads the selection on the calling thread, then calls BeginStartWorkTimeLogging. The
        /// callback runs later and replaces ActiveTimeEntry and today's list with the server's
        /// answer.
        /// </summary>
        public virtual void ExecuteStartRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Published before CurrentProject, CurrentTask, CurrentCustomer and CurrentDescription
            // are read for the request.
            EventAggregator.PublishMessage(new TpForceBindingUpdateEvent());
            // Precondition: CurrentProject is non-null, which CanExecuteStartRecordingCommand
            // requires before it enables the command.
            var projectId = CurrentProject.Id;
            // A missing task or customer is sent as Guid.Empty, the same value the entry uses to
            // report none.
            var taskId = CurrentTask?.Id ?? Guid.Empty;
            var customerId = CurrentCustomer?.Id ?? Guid.Empty;
            // The typed description is sent only when resuming from a pause or when
            // ForceDescription was set; otherwise the new entry starts with an empty description.
            // ForceDescription is then reset, so it applies to one start only.
            var description = IsPaused || ForceDescription ? CurrentDescription : string.Empty;
            ForceDescription = false;

            // IsLoading stays true until the callback ends, and the callback clears it whether or
            // not EvaluateFault reports success.
            IsLoading = true;

            #region Begin 

            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginStartWorkTimeLogging(Authentication, projectId, taskId, customerId, description, null, null,
                delegate(IAsyncResult async)
                {
                    TpFault fault = null;
                    List<TimeEntryDto> todayEntries = null;
                    ActiveTimeEntryDto timeEntry = null;
                    // The wrapper's result, the out fault and the returned entry together tell
                    // EvaluateFault whether anything is applied.
                    var webCallSuccess = SecuredWebCall(service, () => timeEntry = service.EndStartWorkTimeLogging(out fault, out todayEntries, async));
                    if (EvaluateFault(webCallSuccess, fault, StartRecordingCommand, Authentication))
                    {
                        ActiveTimeEntry = timeEntry;
                        // The server's list of today's entries replaces the cache; see
                        // UpdateDailyEntries.
                        UpdateDailyEntries(todayEntries);
                        EventAggregator.PublishMessage(new UpdateClientContextEvent());
                    }
                    IsLoading = false;
                }, null));

            #endregion
        }

        #endregion

        #region PauseRecordingCommand

        public ICommand PauseRecordingCommand
        {
            get { return GetPropertyValue(() => PauseRecordingCommand); }
            set { SetPropertyValue(() => PauseRecordingCommand, value); }
        }

        /// <summary>
        /// Pause needs a running, unpaused entry and a recording mode that does not record breaks
        /// as separate entries. In that mode the pause button is also hidden, through
        /// IsPauseButtonVisible.
        /// </summary>
        public void CanExecutePauseRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected && ActiveLogging && !IsPaused && Settings != null && !Settings.RecordingMode.RecordBreakTimeAsSeparateEntries();
        }

        public virtual void ExecutePauseRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;

            #region Begin 

            // Switches the running entry into break logging on the server. The returned entry's
            // LoggingState makes IsPaused true, which freezes WorkTime.
            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginStartBreakTimeLogging(Authentication, delegate(IAsyncResult async)
            {
                TpFault fault = null;
                ActiveTimeEntryDto timeEntry = null;
                var webCallSuccess = SecuredWebCall(service, () => timeEntry = service.EndStartBreakTimeLogging(out fault, async));
                // Here IsLoading is cleared before the fault check, unlike in start and stop.
                IsLoading = false;
                if (EvaluateFault(webCallSuccess, fault, PauseRecordingCommand, Authentication))
                {
                    ActiveTimeEntry = timeEntry;
                    // This call returns no list, so the cached dailyEntries are rebuilt around the
                    // new active entry.
                    UpdateDailyEntries();
                    EventAggregator.PublishMessage(new UpdateClientContextEvent());
                }
            }, null));

            #endregion
        }

        #endregion

        #region GoHomeCommand

        public ICommand GoHomeCommand
        {
            get { return GetPropertyValue(() => GoHomeCommand); }
            set { SetPropertyValue(() => GoHomeCommand, value); }
        }

        /// <summary>
        /// Always enabled; IsHomeButtonVisible is what limits when the button can be used.
        /// </summary>
        public void CanExecuteGoHomeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Sets the attendance state to Departed through the API client rather than the
        /// callback-based service delegates. Being async void, the caller cannot await it.
        /// </summary>
        public async void ExecuteGoHomeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var request = new SetAttendanceStateRequest(Authentication, AttendanceState.Departed, null);
            SetAttendanceStateResponse response = null;

            IsLoading = true;
            // SecuredApiCall reports whether the call ran, but response may still be null, hence
            // the null-conditional fault.
            var executed = await SecuredApiCall(TellaLinInstance.CreateLoggingService(), async s => response = await s.SetAttendanceStateAsync(request));
            IsLoading = false;

            if (EvaluateFault(executed, response?.fault, GoHomeCommand, Authentication))
            {
                // An empty list makes IsHomeButtonVisible false, because that property needs at
                // least one entry, so the button disappears once the user has left.
                DailyEntries = new CheckableList<TimeEntry, AuditEntityDto>();
            }
        }

        #endregion

        #region StopRecordingCommand

        public ICommand StopRecordingCommand
        {
            get { return GetPropertyValue(() => StopRecordingCommand); }
            set { SetPropertyValue(() => StopRecordingCommand, value); }
        }

        /// <summary>
        /// Stop and cancel need only a connection and an active entry. A paused entry still counts,
        /// so both stay enabled during a break.
        /// </summary>
        public void CanExecuteStopRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected && ActiveLogging;
        }

        /// <summary>
        /// Ends logging on the server. The callback receives the committed work time, the entry
        /// that remains active if any, and today's entries.
        /// </summary>
        public virtual void ExecuteStopRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;

            #region Begin 

            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginEndLogging(Authentication, null, null, delegate(IAsyncResult async)
            {
                TimeSpan? committedWorkTime = null;
                TpFault fault = null;
                List<TimeEntryDto> todayEntries = null;
                ActiveTimeEntryDto timeEntry = null;
                var webCallSuccess = SecuredWebCall(service, () => timeEntry = service.EndEndLogging(out fault, out committedWorkTime, out todayEntries, async));
                if (EvaluateFault(webCallSuccess, fault, StopRecordingCommand, Authentication))
                {
                    // LastWorktime is stored before ActiveTimeEntry is replaced. Once
                    // ActiveTimeEntry is null, WorkTime returns LastWorktime, so the display
                    // freezes on the committed total rather than the last ticked value.
                    LastWorktime = committedWorkTime;

                    ActiveTimeEntry = timeEntry;
                    // Clears the typed description. The ActiveTimeEntry setter also queues an
                    // update that sets it to the returned entry's description when that entry is
                    // non-null.
                    CurrentDescription = string.Empty;

                    // Runs on the callback thread and blocks it for 700 ms before the list is
                    // refreshed.
                    StartSaveAnimation();

                    UpdateDailyEntries(todayEntries);
                    EventAggregator.PublishMessage(new UpdateClientContextEvent());
                }
                IsLoading = false;
            }, null));

            #endregion
        }

        /// <summary>
        /// Raises the time properties once, then keeps IndicateSaveAnimation true for 700 ms while
        /// holding the timer's monitor. OnUpdateWorkTimer uses TryEnter on the same object, so its
        /// ticks are skipped meanwhile, and WorkTime returns LastWorktime while the flag is set.
        /// The finally block clears the flag and releases the monitor even if a notification
        /// throws.
        /// </summary>
        private void StartSaveAnimation()
        {
            try
            {
                Monitor.Enter(updateWorktimer);
                OnPropertyChanged(() => WorkTime);
                OnPropertyChanged(() => NegativeTiming);
                OnPropertyChanged(() => TimeToStart);
                IndicateSaveAnimation = true;
                Thread.Sleep(700);
            }
            finally
            {
                IndicateSaveAnimation = false;
                Monitor.Exit(updateWorktimer);
            }
        }

        #endregion

        #region CancelRecordingCommand

        public ICommand CancelRecordingCommand
        {
            get { return GetPropertyValue(() => CancelRecordingCommand); }
            set { SetPropertyValue(() => CancelRecordingCommand, value); }
        }

        public void CanExecuteCancelRecordingCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected && ActiveLogging;
        }

        /// <summary>
        /// Discards the running entry on the server. The End call returns only a fault, with no
        /// entry or list.
        /// </summary>
        public virtual void ExecuteCancelRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;

            #region Begin 

            IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginCancelLogging(Authentication, delegate(IAsyncResult async)
            {
                TpFault fault = null;
                var webCallSuccess = SecuredWebCall(service, () => fault = service.EndCancelLogging(async));
                IsLoading = false;
                if (EvaluateFault(webCallSuccess, fault, CancelRecordingCommand, Authentication))
                {
                    // The 900 ms animation runs before ActiveTimeEntry is cleared, so the entry
                    // stays on screen while the indicator shows.
                    StartCancelAnimation();
                    ActiveTimeEntry = null;
                    // Clearing LastWorktime makes WorkTime return null rather than freeze on the
                    // discarded time.
                    LastWorktime = null;
                    UpdateDailyEntries();
                    EventAggregator.PublishMessage(new UpdateClientContextEvent());
                }
            }, null));

            #endregion
        }

        /// <summary>
        /// Uses the same monitor pattern as StartSaveAnimation, holding IndicateCancelAnimation for
        /// 900 ms and blocking the calling thread meanwhile. It is protected, so subclasses can
        /// call it as well.
        /// </summary>
        protected void StartCancelAnimation()
        {
            try
            {
                Monitor.Enter(updateWorktimer);
                IndicateCancelAnimation = true;

                Thread.Sleep(900);
            }
            finally
            {
                IndicateCancelAnimation = false;
                Monitor.Exit(updateWorktimer);
            }
        }

        #endregion

        /// <summary>
        /// Gates start, pause, stop, cancel, configuration, adding entries, editing projects and
        /// context updates.
        /// </summary>
        public bool Connected
        {
            get { return GetPropertyValue(() => Connected); }
            set { SetPropertyValue(() => Connected, value); }
        }

        /// <summary>
        /// The setter takes a reader lock and then upgrades it, since ReaderWriterLock only issues
        /// an upgrade while a reader lock is held. The value is stored with notification
        /// suppressed, and the lock is downgraded and released. If nothing changed, the setter
        /// returns at that point, and the finally blocks still release the lock.
        /// </summary>
        public ActiveTimeEntryDto ActiveTimeEntry
        {
            get { return GetPropertyValue(() => ActiveTimeEntry); }
            set
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    var cookie = ActiveTimeEntryLock.UpgradeToWriterLock(Timeout.Infinite);
                    try
                    {
                        if (!SetPropertyValue(() => ActiveTimeEntry, value, NotifyChangeType.Prevent))
                        {
                            return; // nothing have changed
                        }
                    }
                    finally
                    {
                        ActiveTimeEntryLock.DowngradeFromWriterLock(ref cookie);
                    }
                }
                finally
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
                // Notification and the follow-up work are handed to DispatchDelayed after the lock
                // is released. Handlers that read ActiveTimeEntry or IsPaused therefore never run
                // while the writer lock is held.
                DispatchDelayed(() =>
                {
                    OnPropertyChanged(() => ActiveTimeEntry);
                    if (value != null)
                    {
                        // Order matters here. Setting CurrentProject also sets CurrentCustomer
                        // from the project and may reset the description, and CurrentTask may
                        // reset it too, so CurrentDescription is assigned last and ends up as the
                        // entry's description. An id missing from the lists keeps the current
                        // project, task or customer, while Guid.Empty clears the task or customer.
                        CurrentProject = Projects.FirstOrDefault(project => project.Id == value.ProjectId) ?? CurrentProject;
                        CurrentTask = value.TaskId == Guid.Empty ? null : Tasks.FirstOrDefault(task => task.Id == value.TaskId) ?? CurrentTask;
                        CurrentCustomer = value.CustomerId == Guid.Empty ? null : Customers.FirstOrDefault(customer => customer.Id == value.CustomerId) ?? CurrentCustomer;
                        CurrentDescription = value.Description;
                    }
                    // Published for every assignment that changed the value, null included,
                    // together with the current TimeZoneInfo.
                    EventAggregator.PublishMessage(new ActiveTimeEntryChangedEvent(value, TimeZoneInfo));
                });
            }
        }

        /// <summary>
        /// Every assignment, even of the same project, re-derives CurrentCustomer from the
        /// project's backing customer, or sets null when there is none. The description is reset
        /// only when the project actually changed.
        /// </summary>
        public override ProjectItem CurrentProject
        {
            get { return base.CurrentProject; }
            set
            {
                var changed = base.CurrentProject != value;
                base.CurrentProject = value;
                CurrentCustomer = base.CurrentProject != null && base.CurrentProject.ProjectBacking != null && base.CurrentProject.ProjectBacking.Customer != null
                    ? base.CurrentProject.ProjectBacking.Customer.ToCustomerItem()
                    : null;
                if (changed)
                {
                    ResetCurrentDescription();
                }
            }
        }

        /// <summary>
        /// The description is reset only when a different task is assigned.
        /// </summary>
        public override TaskItem CurrentTask
        {
            get { return base.CurrentTask; }
            set
            {
                var changed = base.CurrentTask != value;
                base.CurrentTask = value;
                if (changed)
                {
                    ResetCurrentDescription();
                }
            }
        }

        /// <summary>
        /// UpdateDailyEntries and ExecuteGoHomeCommand replace this list as a whole, while
        /// OnUpdateWorkTimer updates the active row in place.
        /// </summary>
        public CheckableList<TimeEntry, AuditEntityDto> DailyEntries
        {
            get { return GetPropertyValue(() => DailyEntries); }
            set { SetPropertyValue(() => DailyEntries, value); }
        }

        public TimeEntry SelectedTimeEntry
        {
            get { return GetPropertyValue(() => SelectedTimeEntry); }
            set { SetPropertyValue(() => SelectedTimeEntry, value); }
        }

        /// <summary>
        /// Reselects the project with the same Id from a reloaded Projects list, so the selection
        /// points at the new instance. It falls back to the first project, or to null when the list
        /// is empty or null.
        /// </summary>
        protected void UpdateCurrentProject()
        {
            if (CurrentProject != null && Projects != null)
            {
                CurrentProject = Projects.FirstOrDefault(project => project.Id == CurrentProject.Id) ?? Projects.FirstOrDefault();
            }
            else
            {
                CurrentProject = Projects?.FirstOrDefault();
            }
        }

        /// <summary>
        /// The setter keeps only Break, WorkTime, DrivingTime and OnCallService tasks, sorted by
        /// Description, and reselects the current task only when the stored list changed. A null
        /// value stays null.
        /// </summary>
        public override ObservableCollection<TaskItem> Tasks
        {
            get { return GetPropertyValue(() => Tasks); }
            set
            {
                if (SetPropertyValue(() => Tasks, value?.Where(t => t.Usage == TimeEntryType.Break || t.Usage == TimeEntryType.WorkTime || t.Usage == TimeEntryType.DrivingTime || t.Usage == TimeEntryType.OnCallService).OrderBy(t => t.Description).ToObservableCollection()))
                {
                    UpdateCurrentTask();
                }
            }
        }

        /// <summary>
        /// Picks, in order: the current project's default task if Tasks contains it, then the task
        /// with the previously selected Id, then the first task. Example: with task T selected and
        /// project default D both in the list, D wins, so switching projects lands on the new
        /// project's default. Without a previous selection, the Id step is skipped.
        /// </summary>
        protected void UpdateCurrentTask()
        {
            if (CurrentTask != null && Tasks != null)
            {
                CurrentTask = Tasks.FirstOrDefault(t => t.Id == CurrentProject?.ProjectBacking?.DefaultTaskId) ??
                              Tasks.FirstOrDefault(task => task.Id == CurrentTask.Id) ??
                              Tasks.FirstOrDefault();
            }
            else
            {
                CurrentTask = Tasks?.FirstOrDefault(t => t.Id == CurrentProject?.ProjectBacking?.DefaultTaskId) ??
                              Tasks?.FirstOrDefault();
            }
        }

        public string CurrentDescription
        {
            get { return GetPropertyValue(() => CurrentDescription); }
            set { SetPropertyValue(() => CurrentDescription, value); }
        }

        /// <summary>
        /// Gives the project name, plus ", " and the task name when there is one; project Alpha
        /// with task Review gives "Alpha, Review". It is empty when nothing is recording.
        /// </summary>
        public string ProjectDescription
        {
            get
            {
                if (ActiveTimeEntry == null)
                {
                    return string.Empty;
                }
                var result = ActiveTimeEntry.ProjectName;
                if (!string.IsNullOrEmpty(ActiveTimeEntry.TaskName))
                {
                    result += ", " + ActiveTimeEntry.TaskName;
                }
                return result;
            }
        }

        /// <summary>
        /// TimeHelper's current time converted to TimeZoneInfo; a null zone, or one with an empty
        /// Id, leaves the time unconverted. WorkTime, NegativeTiming and TimeToStart all compare
        /// against it.
        /// </summary>
        public DateTime CurrentTime => string.IsNullOrEmpty(TimeZoneInfo?.Id)
                                           ? TimeHelper.Now()
                                           : TimeHelper.ConvertToTargetTimeZone(TimeHelper.Now(), TimeZoneInfo);

        public TimeZoneInfo TimeZoneInfo
        {
            get { return GetPropertyValue(() => TimeZoneInfo); }
            set { SetPropertyValue(() => TimeZoneInfo, value); }
        }

        /// <summary>
        /// True only while the active entry is in BreakTimeLogging. It reads under the shared
        /// reader lock, so it sees a consistent ActiveTimeEntry.
        /// </summary>
        public bool IsPaused
        {
            get
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    return ActiveTimeEntry != null && ActiveTimeEntry.LoggingState == TimeEntryLoggingState.BreakTimeLogging;
                }
                finally
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// A one-shot flag that ExecuteStartRecordingCommand reads and resets, so
        /// CurrentDescription is sent with a start that is not a resume.
        /// </summary>
        public bool ForceDescription
        {
            get { return GetPropertyValue(() => ForceDescription); }
            set { SetPropertyValue(() => ForceDescription, value); }
        }

        /// <summary>
        /// Holds the last computed or committed work time; WorkTime returns it whenever the clock
        /// should stand still.
        /// </summary>
        protected TimeSpan? LastWorktime { get; set; }

        /// <summary>
        /// The running value is CurrentTime minus LogonTime minus the break converted with
        /// ToTimeSpan. Example: now 11:00, logon 08:00 and a break converting to 0:30 give 2:30.
        /// With no entry, while paused, or during the save animation, it returns LastWorktime
        /// unchanged. The getter also stores each new value in LastWorktime, which is what pausing
        /// freezes on.
        /// </summary>
        public TimeSpan? WorkTime
        {
            get
            {
                ActiveTimeEntryLock.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    if (ActiveTimeEntry == null || IsPaused || IndicateSaveAnimation)
                    {
                        return LastWorktime; // freezing the time when it is stopped or paused or waiting on server answer
                    }
                    LastWorktime = CurrentTime - ActiveTimeEntry.LogonTime - ActiveTimeEntry.BreakTime.ToTimeSpan(); // CurrentTime depends on refreshed ActiveTimeEntry to calculate correct result
                    return LastWorktime;
                }
                finally
                {
                    ActiveTimeEntryLock.ReleaseReaderLock();
                }
            }
        }

        public bool IndicateSaveAnimation
        {
            get { return GetPropertyValue(() => IndicateSaveAnimation); }
            set { SetPropertyValue(() => IndicateSaveAnimation, value); }
        }

        [ExcludeFromCodeCoverage]
        public bool IndicateCancelAnimation
        {
            get { return GetPropertyValue(() => IndicateCancelAnimation); }
            set { SetPropertyValue(() => IndicateCancelAnimation, value); }
        }

        /// <summary>
        /// Sum of the positive WorkingTime values in DailyEntries, set by UpdateDailyWorkTime.
        /// </summary>
        public double DailyWorkTime
        {
            get { return GetPropertyValue(() => DailyWorkTime); }
            set { SetPropertyValue(() => DailyWorkTime, value); }
        }

        public double WorkTimeUntilToday
        {
            get { return GetPropertyValue(() => WorkTimeUntilToday); }
            set { SetPropertyValue(() => WorkTimeUntilToday, value); }
        }

        /// <summary>
        /// Null when unknown. Its sign decides whether ExecuteSwitchTimeAccountCommand shows
        /// Overtime or MissingHours.
        /// </summary>
        public double? Overtime
        {
            get { return GetPropertyValue(() => Overtime); }
            set { SetPropertyValue(() => Overtime, value); }
        }

        public double? MissingHours
        {
            get { return GetPropertyValue(() => MissingHours); }
            set { SetPropertyValue(() => MissingHours, value); }
        }

        public double? WeeklyWorkingTime
        {
            get { return GetPropertyValue(() => WeeklyWorkingTime); }
            set { SetPropertyValue(() => WeeklyWorkingTime, value); }
        }

        public double? RemainingLeave
        {
            get { return GetPropertyValue(() => RemainingLeave); }
            set { SetPropertyValue(() => RemainingLeave, value); }
        }

        public LeaveCalculation LeaveCalculation
        {
            get { return GetPropertyValue(() => LeaveCalculation); }
            set { SetPropertyValue(() => LeaveCalculation, value); }
        }

        public TimeAccount VisibleTimeAccount
        {
            get { return GetPropertyValue(() => VisibleTimeAccount); }
            set { SetPropertyValue(() => VisibleTimeAccount, value); }
        }

        public TimeCutAnalyse TimeCutAnalyseValue
        {
            get { return GetPropertyValue(() => TimeCutAnalyseValue); }
            set { SetPropertyValue(() => TimeCutAnalyseValue, value); }
        }

        public ICommand SwitchTimeAccountCommand
        {
            get { return GetPropertyValue(() => SwitchTimeAccountCommand); }
            set { SetPropertyValue(() => SwitchTimeAccountCommand, value); }
        }

        public virtual void CanExecuteSwitchTimeAccountCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Cycles the visible account: DailyWorkingTime, then WorkingTime, then Overtime when it is
        /// zero or more or MissingHours when it is negative, then RemainingLeave, WeeklyWorkingTime
        /// and back. A null Overtime goes from WorkingTime straight to DailyWorkingTime. Example:
        /// Overtime -2.5 moves WorkingTime to MissingHours.
        /// </summary>
        public virtual void ExecuteSwitchTimeAccountCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            switch (VisibleTimeAccount)
            {
                case TimeAccount.DailyWorkingTime: VisibleTimeAccount = TimeAccount.WorkingTime; break;
                case TimeAccount.WorkingTime: VisibleTimeAccount = Overtime == null ? TimeAccount.DailyWorkingTime : Overtime >= 0 ? TimeAccount.Overtime : TimeAccount.MissingHours; break;
                case TimeAccount.MissingHours: VisibleTimeAccount = TimeAccount.RemainingLeave; break;
                case TimeAccount.Overtime: VisibleTimeAccount = TimeAccount.RemainingLeave; break;
                case TimeAccount.RemainingLeave: VisibleTimeAccount = TimeAccount.WeeklyWorkingTime; break;
                case TimeAccount.WeeklyWorkingTime: VisibleTimeAccount = TimeAccount.DailyWorkingTime; break;
            }
        }

        /// <summary>
        /// Built from the longest open non-break entry in the last server list; null when there is
        /// none.
        /// </summary>
        public DayEntry DailyHeader
        {
            get { return GetPropertyValue(() => DailyHeader); }
            set { SetPropertyValue(() => DailyHeader, value); }
        }

        /// <summary>
        /// A null input leaves every value as it was. RemainingLeave is taken in days or in the
        /// other unit, depending on LeaveCalculation. MissingHours mirrors negative overtime:
        /// Overtime -3.25 gives 3.25, while 1.5 or null gives 0.
        /// </summary>
        internal protected void UpdateTimeAccount(TimeAccountDto timeAccount)
        {
            if (timeAccount != null)
            {
                WorkTimeUntilToday = timeAccount.WorktimeInMonth;
                RemainingLeave = timeAccount.LeaveCalculation == LeaveCalculation.Days
                                     ? timeAccount.UnplannedLeaveDaysInYear
                                     : timeAccount.UnplannedLeaveInYear;
                LeaveCalculation = timeAccount.LeaveCalculation;
                TimeCutAnalyseValue = timeAccount.TimeCutAnalyse;
                WeeklyWorkingTime = timeAccount.WeeklyWorkingTime;
                Overtime = timeAccount.TotalOvertimeUntilToday;
                MissingHours = Overtime.HasValue && Overtime < 0 ? Math.Abs(Overtime.Value) : 0;
            }
        }

        /// <summary>
        /// With a server list, the longest open non-break entry becomes DailyHeader, open non-break
        /// entries are dropped, and the rest is published as UpdateTodayEntriesEvent and cached.
        /// Without a list, the cache is reused. In both cases the visible list is rebuilt through
        /// Dispatch with the active entry added.
        /// </summary>
        internal protected void UpdateDailyEntries(IEnumerable<TimeEntryDto> todayEntries = null)
        {
            if (todayEntries != null)
            {
                // Example: open work entries with Duration 2 and 5, one finished entry and one
                // break. The header comes from the Duration 5 entry, and the list keeps the
                // finished entry and the break.
                var header = todayEntries.Where(t => t.Usage != TimeEntryType.Break && t.LogoffTime == DateTime.MinValue).OrderByDescending(t => t.Duration).FirstOrDefault();

                Dispatch(() =>
                {
                    DailyHeader = header != null ? new DayEntry(header) : null;
                });

                todayEntries = todayEntries.Where(t => t.Usage == TimeEntryType.Break || t.LogoffTime != DateTime.MinValue).ToList();
                EventAggregator.PublishMessage(new UpdateTodayEntriesEvent(todayEntries));
            }
            Dispatch(() =>
            {
                dailyEntries = todayEntries ?? dailyEntries; // cache content if todayEntries is not provided

                CheckableList<TimeEntry, AuditEntityDto> newDailyEntries = new CheckableList<TimeEntry, AuditEntityDto>();
                foreach (var dailyEntry in dailyEntries)
                {
                    newDailyEntries.Add(new TimeEntry(dailyEntry));
                }
                // The active entry is merged into any row it overlaps through MergeTimeEntry, or
                // else put in front; the sort below decides the final order either way.
                if (ActiveTimeEntry != null)
                {
                    var activeEntry = new TimeEntry(ActiveTimeEntry);
                    if (newDailyEntries.Any(te => te.IsOverlapping(activeEntry)))
                    {
                        newDailyEntries = newDailyEntries.MergeTimeEntry(activeEntry);
                    }
                    else
                    {
                        newDailyEntries.Insert(0, activeEntry);
                    }
                }

                // Newest logon comes first, with ties broken by the later ActiveLogoffTime; only
                // the first row shows the logon title.
                DailyEntries = new CheckableList<TimeEntry, AuditEntityDto>(newDailyEntries.OrderByDescending(te => te.LogonTime).ThenByDescending(te => te.ActiveLogoffTime));
                if (DailyEntries.Count > 0)
                {
                    DailyEntries.First().LogonTitleVisibility = Visibility.Visible;
                }

                // Each rebuilt list is a new object, so the checkbox handler is attached to it
                // here, and delete mode follows its checkbox visibility.
                DailyEntries.CheckVisibilityChanged += OnCheckVisibilityChanged;

                // Runs inside the dispatched action, so it sums the list that was just assigned.
                UpdateDailyWorkTime();
            });
        }

        private void OnCheckVisibilityChanged(Visibility checkBoxVisibility)
        {
            IsDeleteMode = checkBoxVisibility == Visibility.Visible;
        }

        /// <summary>
        /// Entries with zero or negative WorkingTime are ignored, so 2.5, 1.25 and -0.5 sum to
        /// 3.75.
        /// </summary>
        protected void UpdateDailyWorkTime()
        {
            DailyWorkTime = DailyEntries.Where(entry => entry.WorkingTime > 0).Sum(entry => entry.WorkingTime);
        }

        /// <summary>
        /// Handles a timer tick on a thread-pool thread. TryEnter lets only one tick run at a time
        /// and skips ticks while the save or cancel animation holds the same monitor. IsDisposed is
        /// checked again after entering, because disposal can happen between the two checks.
        /// </summary>
        public virtual void OnUpdateWorkTimer(object sender, ElapsedEventArgs e)
        {
            if (IsDisposed)
            {
                return; // already disposed
            }
            if (!Monitor.TryEnter(updateWorktimer))
            {
                return; // already called, wait for next turn
            }
            try
            {
                if (IsDisposed)
                {
                    return; // already disposed
                }
                // The running time, the negative flag and the time to start are re-raised on every
                // tick, but the list row below is touched only when the formatted time differs.
                DispatchDelayed(() =>
                {
                    OnPropertyChanged(() => WorkTime);
                    OnPropertyChanged(() => NegativeTiming);
                    OnPropertyChanged(() => TimeToStart);
                });
                if (ActiveTimeEntry != null && DailyEntries != null)
                {
                    // When no row's Entity equals ActiveTimeEntry, the row and the daily sum are
                    // left unchanged.
                    var activeTimeEntryWrapper = DailyEntries.FirstOrDefault(te => te.Entity == ActiveTimeEntry);
                    if (activeTimeEntryWrapper != null)
                    {
                        // Both values are formatted with the UI culture, so a change too small to
                        // alter the display text leaves the row alone.
                        var oldTime = timeConverter.Convert(activeTimeEntryWrapper.WorkingTime, typeof(string), null, Thread.CurrentThread.CurrentUICulture);
                        var newTime = timeConverter.Convert(WorkTime.HasValue ? WorkTime.Value.TotalHoursRounded() : 0, typeof(string), null, Thread.CurrentThread.CurrentUICulture);
                        if (!Equals(oldTime, newTime))
                        {
                            // If the growing entry now overlaps another row, the list is rebuilt
                            // from its distinct TimeEntryDto entities so UpdateDailyEntries can
                            // merge it again. Otherwise only this row's WorkingTime is updated in
                            // place, the collection is told to refresh, and the daily sum is
                            // recomputed.
                            if (DailyEntries.Except(new[] {activeTimeEntryWrapper}).Any(te => te.IsOverlapping(activeTimeEntryWrapper))) // check is overlapping with others
                            {
                                UpdateDailyEntries(DailyEntries.Select(te => te.Entity).Distinct().OfType<TimeEntryDto>().ToList()); // new created time entries has not the latest values
                            }
                            else
                            {
                                activeTimeEntryWrapper.WorkingTime = WorkTime.HasValue ? WorkTime.Value.TotalHoursRounded() : 0;
                                DailyEntries.NotifyCollectionChanged();
                                UpdateDailyWorkTime();
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(updateWorktimer);
            }
        }

        public bool IsDeleteMode
        {
            get { return GetPropertyValue(() => IsDeleteMode); }
            set { SetPropertyValue(() => IsDeleteMode, value); }
        }

        /// <summary>
        /// Covers entries whose LogonTime lies in the future. Example: logon 09:00 with CurrentTime
        /// 08:45 makes NegativeTiming true and TimeToStart 0:15; once CurrentTime passes 09:00,
        /// TimeToStart is null.
        /// </summary>
        public bool NegativeTiming => ActiveTimeEntry != null && ActiveTimeEntry.LogonTime > CurrentTime;

        public TimeSpan? TimeToStart
        {
            get
            {
                if (ActiveTimeEntry == null || CurrentTime > ActiveTimeEntry.LogonTime)
                {
                    return null;
                }
                return ActiveTimeEntry.LogonTime - CurrentTime;
            }
        }

        /// <summary>
        /// A paused entry still counts as logging, because only a null entry makes this false.
        /// </summary>
        public bool ActiveLogging => ActiveTimeEntry != null;

        public LoggingSettingsDto Settings
        {
            get { return GetPropertyValue(() => Settings); }
            set { SetPropertyValue(() => Settings, value); }
        }

        [ExcludeFromCodeCoverage]
        public DateTime? LastLogonTime
        {
            get { return GetPropertyValue(() => LastLogonTime); }
            set { SetPropertyValue(() => LastLogonTime, value); }
        }

        /// <summary>
        /// Pause is hidden when breaks are recorded as separate entries, and while deleting.
        /// </summary>
        public bool IsPauseButtonVisible => Settings != null && !Settings.RecordingMode.RecordBreakTimeAsSeparateEntries() && !IsDeleteMode;

        public bool IsCancelButtonVisible => Settings != null && !Settings.RecordingMode.PreventManualStopRecording() && !IsDeleteMode;

        /// <summary>
        /// Stop follows the same rules as cancel, but it also yields to the home button: with
        /// today's entries present and nothing recording, home replaces stop.
        /// </summary>
        public bool IsStopButtonVisible => Settings != null && !Settings.RecordingMode.PreventManualStopRecording() && !IsDeleteMode && !IsHomeButtonVisible;

        public bool IsHomeButtonVisible => DailyEntries != null && DailyEntries.Any() && ActiveTimeEntry == null && !IsDeleteMode;

        public bool IsAddTimeEntryButtonVisible
        {
            // Adding needs the timeEntries@manage permission and no delete mode; the delete button
            // below needs only the permission.
            get => !IsDeleteMode && Authentication != null && Authentication.Permissions.Contains("timeEntries@manage");
        }

        public bool IsDeleteTimeEntriesButtonVisible
        {
            get => Authentication != null && Authentication.Permissions.Contains("timeEntries@manage");
        }

        [ExcludeFromCodeCoverage]
        public void Handle(CancelRecordingEvent message)
        {
            // Guarded by the command's CanExecute, so the event does nothing when cancelling is
            // not currently allowed. ExecuteDeleteTimeEntriesCommand publishes this event after
            // deleting the active entry.
            if (CancelRecordingCommand.CanExecute(null))
            {
                CancelRecordingCommand.Execute(null);
            }
        }

        /// <summary>
        /// Besides updating the bound Settings, this rebinds the container constant. Later
        /// IoC.Kernel.Get&lt;LoggingSettingsDto&gt;() calls, such as the PreventDefaultBreak check
        /// when adding an entry, then see the new settings.
        /// </summary>
        public void Handle(UpdateLoggingSettingsEvent message)
        {
            Settings = message.Settings;
            IoC.Kernel.Rebind<LoggingSettingsDto>().ToConstant(message.Settings);
        }

        /// <summary>
        /// Reloading is left entirely to the subclass's UpdateContext; being async void, callers
        /// cannot await it.
        /// </summary>
        public virtual async void Handle(UpdateEntriesEvent message)
        {
            await UpdateContext();
        }

        protected abstract Task UpdateContext();

        #region ConfigurationCommand

        public ICommand ConfigurationCommand
        {
            get { return GetPropertyValue(() => ConfigurationCommand); }
            set { SetPropertyValue(() => ConfigurationCommand, value); }
        }

        public void CanExecuteConfigurationCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected;
        }

        public void ExecuteConfigurationCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The configuration page receives the current settings, authentication, projects and
            // common tasks with the navigation message.
            EventAggregator.PublishMessage(new NavigateToLoggingConfiguration(Settings, Authentication, Projects, CommonTasks));
        }

        #endregion

        #region CancelDeleteCommand

        public ICommand CancelDeleteCommand
        {
            get { return GetPropertyValue(() => CancelDeleteCommand); }
            set { SetPropertyValue(() => CancelDeleteCommand, value); }
        }

        public void CanExecuteCancelDeleteCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsDeleteMode;
        }

        /// <summary>
        /// Unchecks every checked row without deleting anything.
        /// </summary>
        public void ExecuteCancelDeleteCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            foreach (var entry in DailyEntries.Where(de => de.IsChecked))
            {
                entry.IsChecked = false;
            }
        }

        #endregion

        #region EditTimeEntryCommand

        public ICommand EditTimeEntryCommand
        {
            get { return GetPropertyValue(() => EditTimeEntryCommand); }
            set { SetPropertyValue(() => EditTimeEntryCommand, value); }
        }

        public void CanExecuteEditTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Enabled only when the sender is a list row of type TimeEntry.
            eventArgs.CanExecute = sender is TimeEntry;
        }

        /// <summary>
        /// Routes to the active-entry editor or the regular editor depending on the row's entity
        /// type. The two casts are tested independently.
        /// </summary>
        public void ExecuteEditTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var timeEntry = (TimeEntry) sender;
            var activeTimeEntry = timeEntry.Entity as ActiveTimeEntryDto;
            if (activeTimeEntry != null)
            {
                EventAggregator.PublishMessage(new NavigateToEditActiveTimeEntry(activeTimeEntry, Projects, CommonTasks, Customers, Authentication));
            }
            var entry = timeEntry.Entity as TimeEntryDto;
            if (entry != null)
            {
                EventAggregator.PublishMessage(new NavigateToEditTimeEntry(entry, Projects, CommonTasks, Customers, Authentication));
            }
        }

        #endregion

        #region AddNewTimeEntryCommand

        public ICommand AddNewTimeEntryCommand
        {
            get { return GetPropertyValue(() => AddNewTimeEntryCommand); }
            set { SetPropertyValue(() => AddNewTimeEntryCommand, value); }
        }

        public void CanExecuteAddNewTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected;
        }

        /// <summary>
        /// Asks the server to create a draft entry for TimeHelper.Today and opens it in the editor.
        /// Nothing is added to the list here.
        /// </summary>
        public void ExecuteAddNewTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            IsLoading = true;

            #region Create

            IoC.Kernel.Get<TimeEntryServiceDelegate>().Invoke(service => service.BeginCreateNewTimeEntry(Authentication, TimeHelper.Today, delegate(IAsyncResult async)
            {
                TpFault fault = null;
                TimeEntryDto timeEntry = null;
                var webCallSuccess = SecuredWebCall(service, () => timeEntry = service.EndCreateNewTimeEntry(out fault, async));
                IsLoading = false;

                // When the current settings have PreventDefaultBreak, the server's default break
                // is set to zero before the editor sees the entry.
                if (timeEntry != null && IoC.Kernel.Get<LoggingSettingsDto>().PreventDefaultBreak)
                {
                    timeEntry.BreakTime = 0;
                }

                if (EvaluateFault(webCallSuccess, fault, AddNewTimeEntryCommand, Authentication) && timeEntry != null)
                {
                    EventAggregator.PublishMessage(new NavigateToEditTimeEntry(timeEntry, Projects, CommonTasks, Customers, Authentication));
                }
            }, null));

            #endregion
        }

        #endregion

        #region DeleteTimeEntriesCommand

        public ICommand DeleteTimeEntriesCommand
        {
            get { return GetPropertyValue(() => DeleteTimeEntriesCommand); }
            set { SetPropertyValue(() => DeleteTimeEntriesCommand, value); }
        }

        public void CanExecuteDeleteTimeEntriesCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = IsDeleteMode;
        }

        /// <summary>
        /// Sends the ids of all checked rows in one call. An empty selection only leaves delete
        /// mode.
        /// </summary>
        public void ExecuteDeleteTimeEntriesCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            var toDelete = DailyEntries.Where(entry => entry.IsChecked).ToList();
            if (toDelete.Count == 0)
            {
                IsDeleteMode = false;
                return;
            }
            // Evaluated before the asynchronous call, while the rows still exist, so the callback
            // knows whether recording must be cancelled afterwards.
            var containsActiveEntry = toDelete.Any(entry => entry.Entity is ActiveTimeEntryDto);

            IsLoading = true;

            #region Delete

            // Distinct sends each id once, even when several rows share it.
            IoC.Kernel.Get<TimeEntryServiceDelegate>().Invoke(service => service.BeginDeleteTimeEntries(Authentication, toDelete.Select(entry => entry.Id).Distinct().ToList(), delegate(IAsyncResult async)
            {
                TpFault fault = null;
                var webCallSuccess = SecuredWebCall(service, () => fault = service.EndDeleteTimeEntries(async));

                IsLoading = false;

                if (EvaluateFault(webCallSuccess, fault, DeleteTimeEntriesCommand, Authentication))
                {
                    IsDeleteMode = false;
                    if (containsActiveEntry)
                    {
                        // Published through Dispatch; Handle(CancelRecordingEvent) turns it into a
                        // cancel when the command allows it.
                        Dispatch(() => EventAggregator.PublishMessage(new CancelRecordingEvent()));
                    }
                    // Unlike the context events of the other commands, this one sets
                    // ForceServerUpdate.
                    EventAggregator.PublishMessage(new UpdateClientContextEvent {ForceServerUpdate = true});
                }
            }, null));

            #endregion
        }

        #endregion

        #region EditProjectsCommand

        public ICommand EditProjectsCommand
        {
            get { return GetPropertyValue(() => EditProjectsCommand); }
            set { SetPropertyValue(() => EditProjectsCommand, value); }
        }

        public void CanExecuteEditProjectsCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = Connected;
        }

        public void ExecuteEditProjectsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new NavigateToEditProjects());
        }

        /// <summary>
        /// Shown when either projects@manage or commonTasks@manage is granted; null permissions
        /// hide it.
        /// </summary>
        public bool IsEditProjectsVisible => Authentication?.Permissions != null && (Authentication.Permissions.Contains("projects@manage") || Authentication.Permissions.Contains("commonTasks@manage"));

        #endregion

        public ObservableCollection<CustomerItem> Customers
        {
            get { return GetPropertyValue(() => Customers); }
            set { SetPropertyValue(() => Customers, value); }
        }

        /// <summary>
        /// Keeps the stored value an instance from Customers. The same object, or null, is used
        /// directly; otherwise a customer with the same Id is taken from the list; otherwise the
        /// value is appended. The description reset and RefreshContent run only when the stored
        /// value changes.
        /// </summary>
        public CustomerItem CurrentCustomer
        {
            get { return GetPropertyValue(() => CurrentCustomer); }
            set
            {
                // Created on demand, so Contains and the lookups below never see null.
                if (Customers == null)
                {
                    Customers = new ObservableCollection<CustomerItem>();
                }
                if (value == null || Customers.Contains(value))
                {
                    if (SetPropertyValue(() => CurrentCustomer, value))
                    {
                        ResetCurrentDescription();
                        RefreshContent();
                    }
                }
                else
                {
                    var customer = Customers.FirstOrDefault(c => c.Id == value.Id);
                    if (customer != null)
                    {
                        if (SetPropertyValue(() => CurrentCustomer, customer))
                        {
                            ResetCurrentDescription();
                            RefreshContent();
                        }
                    }
                    else
                    {
                        // The add is dispatched, and the setter blocks on the event until that
                        // action has added and stored the customer, so the property is set by the
                        // time the setter returns.
                        var waitEvent = new AutoResetEvent(false);
                        Dispatch(() =>
                        {
                            Customers.Add(value);
                            if (SetPropertyValue(() => CurrentCustomer, value))
                            {
                                ResetCurrentDescription();
                                RefreshContent();
                            }
                            waitEvent.Set();
                        });
                        waitEvent.WaitOne();
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while recording: if the typed text still equals the running entry's
        /// description, it is cleared, so a new selection does not inherit it. Example: with
        /// "Meeting" running and the same text in the box, switching task empties the box, while
        /// typed text that differs is kept.
        /// </summary>
        private void ResetCurrentDescription()
        {
            if (ActiveLogging)
            {
                if (ActiveTimeEntry?.Description == CurrentDescription)
                {
                    CurrentDescription = String.Empty;
                }
            }
        }

        /// <summary>
        /// Builds the task list for the current project from the non-deleted common tasks, unless
        /// DontInheritCommonTasks is set, followed by the project's own non-deleted tasks. No
        /// project yields an empty list. Assigning Tasks then filters by usage, sorts, and
        /// reselects the current task.
        /// </summary>
        internal protected override void UpdateTasks(bool changed)
        {
            var newTasks = new ObservableCollection<TaskItem>();
            var project = CurrentProject;
            if (project != null)
            {
                if (CommonTasks != null)
                {
                    if (!project.DontInheritCommonTasks)
                    {
                        newTasks = CommonTasks.Where(task => !task.IsDeleted).ToObservableCollection();
                    }
                }
                if (project.Tasks != null)
                {
                    newTasks = newTasks.Concat(project.Tasks.Where(task => !task.IsDeleted)).ToObservableCollection();
                }
            }
            Tasks = newTasks;
        }

        #region RemoveCustomerCommand
        public ICommand RemoveCustomerCommand
        {
            get { return GetPropertyValue(() => RemoveCustomerCommand); }
            set { SetPropertyValue(() => RemoveCustomerCommand, value); }
        }

        /// <summary>
        /// Created lazily on first use. It guards ActiveTimeEntry in its setter, IsPaused, WorkTime
        /// and CanExecuteStartRecordingCommand.
        /// </summary>
        protected static ReaderWriterLock ActiveTimeEntryLock => activeTimeEntryLock ?? (activeTimeEntryLock = new ReaderWriterLock());

        public void CanExecuteRemoveCustomerCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteRemoveCustomerCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // Goes through the CurrentCustomer setter, which resets the description and refreshes
            // content when a customer was set.
            CurrentCustomer = null;
        }
        #endregion

        /// <summary>
        /// The accounts that ExecuteSwitchTimeAccountCommand cycles through; that switch, not these
        /// numeric values, defines the order.
        /// </summary>
        public enum TimeAccount
        {
            DailyWorkingTime = 0,
            WorkingTime = 1,
            MissingHours = 2,
            Overtime = 3,
            RemainingLeave = 4,
            WeeklyWorkingTime = 5,
        }
    }
}
