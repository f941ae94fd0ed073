using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Users;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Watcher.Core;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Watcher.Services;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Mappings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Extensions.ViewModels;
using TpTimeEntryService;
using Timer = System.Timers.Timer;

namespace TellaLin.Watcher.ViewModels
{
	/// <summary>
	/// The stopwatch page: the logging context (projects, tasks, customers, settings, active and
	/// today's entries) is loaded from the server when the page opens and then every
	/// UPDATE_CONTEXT_TIMER seconds (UPDATE_CONTEXT_ERROR_TIMER after a failed load); a heartbeat
	/// is written every UPDATE_HEARTBEAT_TIMER seconds. Start, pause, stop, cancel, go home and the
	/// entry list come from LoggingViewModel; the commands here open the Watcher's other pages
	/// and start the main client.
	/// </summary>
	public class StopWatchViewModel : MetroLoggingViewModel, IHandleMessage<StartRecordingEvent>
	{
		private readonly Timer contextTimer = new Timer(TpWatcherKernel.ContextTimerConfig) { AutoReset = false };
		private readonly Timer heartbeatTimer = new Timer(TpWatcherKernel.HeartbeatTimerConfig);
		private readonly IHeartbeatService heartbeatService = IoC.Kernel.Get<IHeartbeatService>();

		public StopWatchViewModel(IClientRegistry clientRegistry)
			: base(clientRegistry, TpWatcherKernel.WorkTimerConfig)
		{
			contextTimer.Elapsed += async (sender, e) => await UpdateContext();
			heartbeatTimer.Elapsed += (sender, e) => heartbeatService.Pulsebeat();
		}

		public override void Initialize()
		{
			base.Initialize();
			DisplaySettingsCommand = RegisterCommand(ExecuteDisplaySettingsCommand, CanExecuteAlways, true);
			ChangePasswordCommand = RegisterCommand(ExecuteChangePasswordCommand, CanExecuteConnected, true);
			StartClientCommand = RegisterCommand(ExecuteStartClientCommand, CanExecuteAlways, true);
			ProjectAssignmentCommand = RegisterCommand(ExecuteProjectAssignmentCommand, CanExecuteProjectAssignmentCommand, true);
			OpenProjectAssignmentCommand = RegisterCommand(ExecuteOpenProjectAssignmentCommand, CanExecuteOpenProjectAssignmentCommand, true);
		}

		public override void InitializePage(object extraData)
		{
			base.InitializePage(extraData);
			// The page is opened after the logon, whose credentials the service locator keeps.
			Authentication = new TpAuthentication(TpWatcherServiceLocator.Authentication);
			heartbeatService.Pulsebeat();
			heartbeatTimer.Start();
			_ = UpdateContext();
		}

		public override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			contextTimer.Stop();
			heartbeatTimer.Stop();
		}

		public override void ExecuteUpdateContextCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			_ = UpdateContext();
		}

		/// <summary>
		/// Loads the logging context and shows it. Returns when the server has answered.
		/// </summary>
		protected override Task UpdateContext()
		{
			contextTimer.Stop();
			if (IsDisposed || Authentication == null)
			{
				return Task.CompletedTask;
			}

			var done = new TaskCompletionSource<bool>();
			IsLoading = true;
			try
			{
				IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginGetLoggingContext(Authentication, async =>
				{
					TpFault fault = null;
					LoggingContextDto context = null;
					var webCallSuccess = SecuredWebCall(service, () => context = service.EndGetLoggingContext(out fault, async));
					var success = EvaluateFault(webCallSuccess, fault, UpdateContextCommand, Authentication) && context != null;
					if (success)
					{
						Dispatch(() => ApplyContext(context));
					}
					Connected = success;
					IsLoading = false;
					RestartContextTimer(success);
					done.TrySetResult(success);
				}, null), throwException: true);
			}
			catch (Exception exception)
			{
				TechLogService.LogException(GetType(), exception);
				Connected = false;
				IsLoading = false;
				RestartContextTimer(false);
				done.TrySetResult(false);
			}
			return done.Task;
		}

		private void RestartContextTimer(bool success)
		{
			if (IsDisposed)
			{
				return;
			}
			contextTimer.Interval = success ? TpWatcherKernel.ContextTimerConfig : TpWatcherKernel.ContextErrorTimerConfig;
			contextTimer.Start();
		}

		private void ApplyContext(LoggingContextDto context)
		{
			TimeZoneInfo = string.IsNullOrEmpty(context.TimeZone) ? TimeZoneInfo.Local : TimeZoneInfo.FindSystemTimeZoneById(context.TimeZone);
			Projects = (context.ActiveProjects ?? new List<global::TellaLin.Core.Services.ProjectService.Dto.ProjectDto>()).Select(p => p.ToProjectItem()).ToObservableCollection();
			CommonTasks = (context.CommonTasks ?? new List<global::TellaLin.Core.Services.ProjectService.Dto.TaskDto>()).Select(t => t.ToTaskItem(ClientRegistry)).ToObservableCollection();
			Customers = (context.Customers ?? new List<global::TellaLin.Core.Services.CustomerService.Dto.CustomerDto>()).Select(c => c.ToCustomerItem()).ToObservableCollection();
			if (context.Settings != null)
			{
				EventAggregator.PublishMessage(new UpdateLoggingSettingsEvent(context.Settings));
			}
			ActiveTimeEntry = context.ActiveTimeEntry;
			if (context.ActiveTimeEntry == null && context.ProposedProjectId.HasValue)
			{
				CurrentProject = Projects.FirstOrDefault(p => p.Id == context.ProposedProjectId.Value) ?? CurrentProject;
				CurrentTask = Tasks?.FirstOrDefault(t => t.Id == context.ProposedTaskId) ?? CurrentTask;
			}
			UpdateTimeAccount(context.TimeAccount);
			UpdateDailyEntries(context.TodayEntries ?? new List<TimeEntryDto>());
		}

		/// <summary>
		/// Waits (at most ten seconds) for a running server call, e.g. the stop of the active
		/// entry, to finish; then clears the heartbeat, as the Watcher ends in order.
		/// </summary>
		public void WaitUntilEntryHasBeenStored()
		{
			SpinWait.SpinUntil(() => !IsLoading, TimeSpan.FromSeconds(10));
			heartbeatTimer.Stop();
			heartbeatService.Reset();
		}

		/// <summary>
		/// A quick selection from the tray menu: selects the entry's project, task and customer,
		/// takes its description and starts recording.
		/// </summary>
		public void Handle(StartRecordingEvent message)
		{
			Dispatch(() =>
			{
				var project = Projects?.FirstOrDefault(p => p.Id == message.ProjectId);
				if (project == null)
				{
					return;
				}
				CurrentProject = project;
				CurrentTask = Tasks?.FirstOrDefault(t => t.Id == message.TaskId);
				CurrentCustomer = Customers?.FirstOrDefault(c => c.Id == message.CustomerId);
				CurrentDescription = message.Description;
				ForceDescription = true;
				if (StartRecordingCommand.CanExecute(null))
				{
					StartRecordingCommand.Execute(null);
				}
			});
		}

		public override void ExecuteStartRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			EventAggregator.PublishMessage(new StopReminderEvent());
			base.ExecuteStartRecordingCommand(sender, eventArgs);
		}

		public void CanExecuteAlways(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = true;
		}

		public void CanExecuteConnected(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = Connected;
		}

		#region DisplaySettingsCommand

		public ICommand DisplaySettingsCommand
		{
			get { return GetPropertyValue(() => DisplaySettingsCommand); }
			set { SetPropertyValue(() => DisplaySettingsCommand, value); }
		}

		public void ExecuteDisplaySettingsCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			EventAggregator.PublishMessage(new NavigateToDisplaySettingsView());
		}

		#endregion

		#region ChangePasswordCommand

		public ICommand ChangePasswordCommand
		{
			get { return GetPropertyValue(() => ChangePasswordCommand); }
			set { SetPropertyValue(() => ChangePasswordCommand, value); }
		}

		public void ExecuteChangePasswordCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			EventAggregator.PublishMessage(new NavigateToChangePassword(Authentication, () => EventAggregator.PublishMessage(new EvaluatePasswordProtectionEvent())));
		}

		#endregion

		#region StartClientCommand

		public ICommand StartClientCommand
		{
			get { return GetPropertyValue(() => StartClientCommand); }
			set { SetPropertyValue(() => StartClientCommand, value); }
		}

		/// <summary>
		/// Starts the main client (TpClientGui.exe beside the Watcher); a failure is shown as Error.
		/// </summary>
		public void ExecuteStartClientCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			Error = EventAggregator.PublishMessage(new StartTellaLinClientEvent()).Error;
		}

		#endregion

		#region ProjectAssignmentCommand

		public ICommand ProjectAssignmentCommand
		{
			get { return GetPropertyValue(() => ProjectAssignmentCommand); }
			set { SetPropertyValue(() => ProjectAssignmentCommand, value); }
		}

		/// <summary>
		/// Offered while the active entry runs on the default accounting project of the
		/// retroactive project assignment.
		/// </summary>
		public void CanExecuteProjectAssignmentCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			var assignment = Settings?.RetroactiveProjectAssignment;
			eventArgs.CanExecute = Connected && assignment != null && ActiveTimeEntry != null && ActiveTimeEntry.ProjectId == assignment.DefaultAccountingProjectId;
		}

		/// <summary>
		/// Assigns the running entry's time to projects; with true as parameter the logging ends
		/// when the assignment is confirmed. The page splits the entry it is given by its Id and
		/// accounts the time up to its LogoffTime, so it gets the running entry's Id and an end at
		/// now in the entry's zone (CurrentTime), rounded to the minute.
		/// </summary>
		public void ExecuteProjectAssignmentCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			var closeActiveTimeEntry = eventArgs?.Parameter is bool close && close;
			EventAggregator.PublishMessage(new NavigateToActiveProjectAssignment(
				ActiveTimeEntry.ToProjectAssignmentTimeEntryDto(CurrentTime), Projects, CommonTasks, Customers, Authentication, Settings.RetroactiveProjectAssignment, closeActiveTimeEntry));
		}

		#endregion

		#region OpenProjectAssignmentCommand

		public ICommand OpenProjectAssignmentCommand
		{
			get { return GetPropertyValue(() => OpenProjectAssignmentCommand); }
			set { SetPropertyValue(() => OpenProjectAssignmentCommand, value); }
		}

		public void CanExecuteOpenProjectAssignmentCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
		{
			eventArgs.CanExecute = Connected && Settings?.RetroactiveProjectAssignment != null;
		}

		/// <summary>
		/// Lists the entries of the last DaysForRetroactiveAssignment days that are still booked on
		/// the default accounting project, for assigning them to projects.
		/// </summary>
		public async void ExecuteOpenProjectAssignmentCommand(object sender, ExecutedRoutedEventArgs eventArgs)
		{
			var assignment = Settings.RetroactiveProjectAssignment;
			var search = new TimeEntrySearchDto
			{
				UsePaging = false,
				TimeFrame = TimeFrameFiltering.LastLogonData,
				LogonTime = TimeHelper.Today.AddDays(-assignment.DaysForRetroactiveAccounting),
				LogoffTime = TimeHelper.Now(),
				FilteredProjects = new List<Guid> { assignment.DefaultAccountingProjectId }
			};
			var request = new SearchTimeEntriesRequest(Authentication, search);
			SearchTimeEntriesResponse response = null;

			IsLoading = true;
			var executed = await SecuredApiCall(TellaLinInstance.CreateTimeEntryService(), async s => response = await s.SearchTimeEntriesAsync(request));
			IsLoading = false;

			if (EvaluateFault(executed, response?.fault, OpenProjectAssignmentCommand, Authentication) && response != null)
			{
				EventAggregator.PublishMessage(new NavigateToOpenProjectAssignment(
					assignment, response.SearchTimeEntriesResult, Projects, CommonTasks, Customers, Authentication));
			}
		}

		#endregion
	}
}
