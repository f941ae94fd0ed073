/*
 * Splits one logged span of work time, between a logon and a logoff, into several entries that are
 * each assigned to a project, then submits the split. InitializePage reads one of two navigation
 * payloads, sets the logon and logoff times and a proposed duration, and shows the accounting
 * project as break time. New entries are chained end to start from the logon time. Deleting
 * entries or receiving an update message re-chains them through AdjustAccountedTimeEntries.
 * SpareTime is the unassigned remainder: it sets the next proposed duration, whether Add and OK
 * are enabled, and when the leftover slice is folded into the last work entry. A timer keeps these
 * values current, and OK either ends logging or sends a split request.
 */
namespace TellaLin.Watcher.ViewModels {
	using PrilaVia.Utils;
	using PrilaVia.Utils.IoC;
	using PrilaVia.Utils.Logging;

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading;
	using System.Windows;
	using System.Windows.Input;

	using TellaLin.Core.Services.AuthenticationService.Dto;
	using TellaLin.Core.Services.CustomerService.Dto;
	using TellaLin.Core.Services.Core.Dto;
	using TellaLin.Core.Services.ProjectService.Dto;
	using TellaLin.Core.Services.TimeEntryService.Dto;
	using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
	using TellaLin.Enums;
	using TellaLin.Enums.Projects;
	using TellaLin.MVVM.EventAggregation;
	using TellaLin.Wpf.Common.UI.CheckedList;
	using TellaLin.Wpf.Common.UI.Configuration;
	using TellaLin.Wpf.Common.UI.Core;
	using TellaLin.Wpf.Common.UI.Entities;
	using TellaLin.Wpf.Common.UI.Mappings;
	using TellaLin.Wpf.Common.UI.NavigationEvents;
	using TellaLin.Wpf.Common.UI.Resources;
	using TellaLin.Watcher.Core;
	using TellaLin.Watcher.Events;
	using TellaLin.Watcher.NavigationEvents;
	using TellaLin.Watcher;
	using TellaLin.Watcher.Entities;
	using TpLoggingService;
	using TpTimeEntryService;



	/// <summary>
	/// Receives UpdateProjectAssignment messages through Handle, which rebuilds and re-chains the
	/// assigned entries after one of them has been edited elsewhere.
	/// </summary>
	public class ProjectAssignmentViewModel : WatcherEditTimeEntryViewModel, IHandleMessage<UpdateProjectAssignment> {

		#region State
		/// <summary>
		/// Passes null for the tech log service and the event aggregator, so the base constructor
		/// decides how to handle them.
		/// </summary>
		public ProjectAssignmentViewModel(IClientRegistry clientRegistry) : this(clientRegistry, null, null) {}

		/// <summary>
		/// Runs at the TpWatcherKernel.WorkTimerConfig interval, and the same object is the lock
		/// that stops OnUpdateWorkTimer ticks from overlapping.
		/// </summary>
		private readonly System.Timers.Timer updateWorkTimer;
		/// <summary>
		/// Set to true only by NavigateToActiveProjectAssignment; together with
		/// closeActiveTimeEntry, it makes OK with no entries end the running logging.
		/// </summary>
		private bool isActiveProjectAccounting = false;
		private bool closeActiveTimeEntry = false;
		/// <summary>
		/// DTO snapshots taken during navigation, so that a later InitializePage(null) can rebuild
		/// Projects, CommonTasks and Customers without a new payload.
		/// </summary>
		private List<ProjectDto>? projectBacking = null;
		private List<TaskDto>? commonTasksBacking = null;
		private List<CustomerDto>? customersBacking = null;
		/// <summary>
		/// The item in Projects that is renamed to the break-time label; its real name is kept in
		/// accountingProjectPrevName until OK or Cancel puts it back.
		/// </summary>
		private ProjectItem? accountingProject = null;

		/// <summary>
		/// Step size in minutes for rounding durations down and for the spare-time threshold; the
		/// payload overwrites it.
		/// </summary>
		private int minimumRemainingTime = 1;
		/// <summary>
		/// Entries booked to this project carry their hours as BreakTime instead of WorkTime, and
		/// AddNotAccountedSlice skips them.
		/// </summary>
		private Guid accountingProjectId = Guid.Empty;
		private string accountingProjectPrevName = string.Empty;

		protected internal ProjectAssignmentViewModel(IClientRegistry clientRegistry, ITechLogService? techLogService, IEventAggregator? eventAggregator) : base(clientRegistry, techLogService, eventAggregator) {
			// The timer is enabled right away and raises Elapsed on a thread-pool thread, so
			// OnUpdateWorkTimer marshals its work through Dispatch.
			this.updateWorkTimer = new System.Timers.Timer(TpWatcherKernel.WorkTimerConfig) {
				Enabled = true
			};
			this.updateWorkTimer.Elapsed += this.OnUpdateWorkTimer;
		}
		#endregion State

		#region Template Methods
		/// <summary>
		/// Registers the commands and declares which properties depend on others, so changes to a
		/// source property refresh derived values and command states.
		/// </summary>
		public override void Initialize() {
			base.Initialize();

			// initialize Properties
			this.AssignedTimeEntries = [];

			// initialize Commands
			this.AddEntryCommand = this.RegisterCommand(this.ExecuteAddEntryCommand, this.CanExecuteAddEntryCommand);
			this.DeleteTimeEntriesCommand = this.RegisterCommand(this.ExecuteDeleteTimeEntriesCommand, this.CanExecuteDeleteTimeEntriesCommand);
			this.CancelDeleteCommand = this.RegisterCommand(this.ExecuteCancelDeleteCommand, this.CanExecuteCancelDeleteCommand);
			this.EditTimeEntryCommand = this.RegisterCommand(this.ExecuteEditTimeEntryCommand, this.CanExecuteEditTimeEntryCommand);

			// add PropertyChanged notification
			this.AddPropertyChangedNotification(() => this.LogonTime, () => this.SpareTime);
			this.AddPropertyChangedNotification(() => this.ActiveTimeEntry, () => this.ProjectDescription);
			this.AddPropertyChangedNotification(() => this.ProjectDuration, this.AddEntryCommand);
			this.AddPropertyChangedNotification(() => this.SpareTime, this.AddEntryCommand);
			this.AddPropertyChangedNotification(() => this.CurrentProject, this.AddEntryCommand);
			this.AddPropertyChangedNotification(() => this.IsDeleteMode, this.DeleteTimeEntriesCommand);
			this.AddPropertyChangedNotification(() => this.IsDeleteMode, this.CancelDeleteCommand);
			this.AddPropertyChangedNotification(() => this.IsDeleteMode, () => this.IsAddTimeEntryButtonVisible);
			this.AddPropertyChangedNotification(() => this.Authentication, () => this.IsAddTimeEntryButtonVisible);

			// Watcher Settings
			var settings = IoC.Kernel.Get<IRegWatcherSettings>();
			// Applies the stored watcher settings by calling the settings handler directly.
			this.Handle(new ApplyWatcherSettingsEvent(settings));
		}

		/// <summary>
		/// When extraData is null, rebuilds the lists from the snapshots taken by an earlier
		/// navigation; this happens before base.InitializePage runs.
		/// </summary>
		public override void InitializePage(object extraData) {
			if (extraData == null && this.projectBacking != null) {
				this.Projects = this.projectBacking.Select(p => ProjectDtoMapping.ToProjectItem(p)).ToObservableCollection();
			}

			if (extraData == null && this.commonTasksBacking != null) {
				this.CommonTasks = this.commonTasksBacking.Select(p => TaskDtoMapping.ToTaskItem(p, null)).ToObservableCollection();
			}

			if (extraData == null && this.customersBacking != null) {
				this.Customers = this.customersBacking.Select(p => CustomerDtoMapping.ToCustomerItem(p)).ToObservableCollection();
			}

			base.InitializePage(extraData);

            // Active case: the logoff time is the current time rounded to the minute. If rounding
            // the work time down to the step gives zero (the span is shorter than one step), the
            // unrounded work time is proposed instead.
            if (extraData is NavigateToActiveProjectAssignment acc) {
                this.minimumRemainingTime = acc.MinimumRemainingTime;

                this.LogonDate = acc.TimeEntry.LogonTime.Date;
                this.LogonTime = acc.TimeEntry.LogonTime;

                // Round to minute, account to this rounded minute
                DateTime logoffTime = TimeHelper.Round(TimeHelper.Now(), 1);
                var workTime = logoffTime - acc.TimeEntry.LogonTime;
                this.ProjectDuration = TimeHelper.RoundDown(workTime, this.minimumRemainingTime);
                if (this.ProjectDuration == TimeSpan.Zero) {
                    this.ProjectDuration = workTime;
                }
					
                this.CurrentProject = null;

                // Delete mode follows the visibility of the list's check boxes through
                // OnCheckVisibilityChanged.
                this.AssignedTimeEntries.CheckVisibilityChanged += this.OnCheckVisibilityChanged;

                // Refreshes LogoffTime and SpareTime at once instead of waiting for the first
                // timer tick.
                this.OnUpdateWorkTimer(this, null);

                // Snapshots the projects, then removes the accounting project from the choices
                // unless the payload allows the default break project.
                this.projectBacking = this.Projects.Select(p => p.ProjectBacking).ToList();
                if (acc.RetroactiveProjectAssignmentDto.IsDefaultBreakProjectAllowed) {
                    this.Projects = this.projectBacking.Select(p => ProjectDtoMapping.ToProjectItem(p)).ToObservableCollection();
                } else {
                    this.Projects =
                        this.projectBacking.Select(p => ProjectDtoMapping.ToProjectItem(p))
                            .Where(p => p.Id != acc.AccountingProjectId)
                            .ToObservableCollection();
                }

                this.commonTasksBacking = this.CommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList();
                this.customersBacking = this.Customers.Select(c => c.Customer).ToList();

                this.accountingProjectId = acc.AccountingProjectId;
                this.isActiveProjectAccounting = true;
                this.closeActiveTimeEntry = acc.CloseActiveTimeEntry;
                // The snapshot is taken again after filtering, so a later rebuild without a
                // payload keeps the exclusion.
                this.projectBacking = this.Projects.Select(p => p.ProjectBacking).ToList();
            }

            // Stored-entry case: the logoff time and the duration in hours come from the entry
            // itself, and closeActiveTimeEntry keeps its previous value.
            if (extraData is NavigateToProjectAssignment pac) {
                this.minimumRemainingTime = pac.MinimumRemainingTime;

                this.LogonDate = pac.TimeEntry.LogonTime.Date;
                this.LogonTime = pac.TimeEntry.LogonTime;
                this.LogoffTime = pac.TimeEntry.LogoffTime;
                var workTime = TimeHelper.ToTimeSpan(pac.TimeEntry.Duration);
                this.ProjectDuration = TimeHelper.RoundDown(workTime, this.minimumRemainingTime);
                if (this.ProjectDuration == TimeSpan.Zero) {
                    this.ProjectDuration = workTime;
                }
					
                this.CurrentProject = null;

                this.AssignedTimeEntries.CheckVisibilityChanged += this.OnCheckVisibilityChanged;

                this.OnUpdateWorkTimer(this, null);

                this.projectBacking = this.Projects.Select(p => p.ProjectBacking).ToList();
                if (pac.RetroactiveProjectAssignmentDto.IsDefaultBreakProjectAllowed) {
                    this.Projects = this.projectBacking.Select(p => ProjectDtoMapping.ToProjectItem(p)).ToObservableCollection();
                } else {
                    this.Projects =
                        this.projectBacking.Select(p => ProjectDtoMapping.ToProjectItem(p))
                            .Where(p => p.Id != pac.AccountingProjectId)
                            .ToObservableCollection();
                }

                this.commonTasksBacking = this.CommonTasks.Select(t => TaskDtoMapping.ToTaskDto(t)).ToList();
                this.customersBacking = this.Customers.Select(c => c.Customer).ToList();

                this.accountingProjectId = pac.AccountingProjectId;
                this.isActiveProjectAccounting = false;

                this.projectBacking = this.Projects.Select(p => p.ProjectBacking).ToList();
            }

            // Runs for every call, a null payload included, using the id from the last navigation;
            // it relabels the item as break time and clears its description and tasks.
            this.accountingProject = this.Projects.FirstOrDefault(p => p.Id == this.accountingProjectId);
            if (this.accountingProject != null) {
                this.accountingProjectPrevName = this.accountingProject.Name;
                this.accountingProject.Name = EditTimeEntryStrings.BreakTime;
                this.accountingProject.Description = String.Empty;
                this.accountingProject.Tasks = [];
            }
        }
		#endregion Template Methods

		#region Properties

		/// <summary>
		/// Lifted nullable subtraction: if either time is null, the result is zero.
		/// </summary>
		public TimeSpan AccountingTime => (this.LogoffTime - this.LogonTime) ?? TimeSpan.Zero;

		/// <summary>
		/// Subtracts the hours of all assigned entries, each measured to its ActiveLogoffTime. The
		/// result can go negative, which disables OK.
		/// </summary>
		public TimeSpan SpareTime => this.AccountingTime - TimeHelper.ToTimeSpan(this.AssignedTimeEntries.Sum(te => (te.ActiveLogoffTime - te.LogonTime).TotalHours));

		/// <summary>
		/// Returns the part of SpareTime below one rounding step, never negative; for example, if
		/// 52 spare minutes round down to 45 with a 15-minute step, the slice is 7 minutes.
		/// </summary>
		public TimeSpan NotAccountedSlice {
			get {
				TimeSpan slice = this.SpareTime - TimeHelper.RoundDown(this.SpareTime, this.minimumRemainingTime);
				return slice > TimeSpan.Zero ? slice : TimeSpan.Zero;
			}
		}

		public CheckableList<TimeEntry, AuditEntityDto> AssignedTimeEntries {
			get => this.GetPropertyValue(() => this.AssignedTimeEntries);
			set => this.SetPropertyValue(() => this.AssignedTimeEntries, value);
		}

		public TimeEntry SelectedTimeEntry {
			get => this.GetPropertyValue(() => this.SelectedTimeEntry);
			set => this.SetPropertyValue(() => this.SelectedTimeEntry, value);
		}

		/// <summary>
		/// Produces "Project, Task", or only the project name when there is no task name.
		/// </summary>
		public string ProjectDescription {
			get {
				if (this.ActiveTimeEntry == null) {
					return string.Empty;
				}

				string desc = this.ActiveTimeEntry.ProjectName;
				if (!string.IsNullOrEmpty(this.ActiveTimeEntry.TaskName)) {
					desc += $", {this.ActiveTimeEntry.TaskName}";
				}

				return desc;
			}
		}

		public string? CurrentDescription {
			get => this.GetPropertyValue(() => this.CurrentDescription);
			set => this.SetPropertyValue(() => this.CurrentDescription, value);
		}

		public TimeSpan ProjectDuration {
			get => this.GetPropertyValue(() => this.ProjectDuration);
			set => this.SetPropertyValue(() => this.ProjectDuration, value);
		}

		public bool IsDeleteMode {
			get => this.GetPropertyValue(() => this.IsDeleteMode);
			set => this.SetPropertyValue(() => this.IsDeleteMode, value);
		}

		#endregion Properties

		#region Commands
		public ICommand? AddEntryCommand {
			get => this.GetPropertyValue(() => this.AddEntryCommand);
			set => this.SetPropertyValue(() => this.AddEntryCommand, value);
		}

		/// <summary>
		/// The proposed duration must be positive, must fit in the spare time, and a project must
		/// be chosen.
		/// </summary>
		public void CanExecuteAddEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
			eventArgs.CanExecute = this.ProjectDuration <= this.SpareTime
				&& this.ProjectDuration > TimeSpan.Zero
				&& this.CurrentProject != null;
		}

		/// <summary>
		/// Appends an entry that starts at the previous entry's logoff time, or at LogonTime for
		/// the first entry, and runs for the proposed duration in rounded hours.
		/// </summary>
		public void ExecuteAddEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			var lastEntry = this.AssignedTimeEntries.LastOrDefault();
			DateTime? logonTime = lastEntry == null ? this.LogonTime : lastEntry.LogoffTime;
			// With no start time available, nothing is added.
			if (logonTime == null) {
				return;
			}

			double totalHours = TimeHelper.TotalHoursRounded(this.ProjectDuration);
			// The hours go to BreakTime for the accounting project and to WorkTime otherwise;
			// TaskName and TaskDescription both take the task's Description.
			var te = new TimeEntryDto {
				LogonTime = logonTime.Value,
				LogoffTime = logonTime.Value.AddHours(totalHours),

				ProjectId = this.CurrentProject!.Id,
				TaskId = this.CurrentTask?.Id ?? Guid.Empty,
				CustomerId = this.CurrentCustomer?.Id ?? Guid.Empty,
				WorkTime = this.CurrentProject!.Id != this.accountingProjectId ? totalHours : 0,
				BreakTime = this.CurrentProject!.Id == this.accountingProjectId ? totalHours : 0,
				Description = this.CurrentDescription,
				CustomerName = this.CurrentCustomer?.CustomerName,
				CustomerRefNr = this.CurrentCustomer?.CustomerRefNr,
				ProjectName = this.CurrentProject.Name,
				ProjectDescription = this.CurrentProject.Description,
				BackgroundColor = this.CurrentProject.BackgroundColor,
				TextColor = this.CurrentProject.TextColor,
				TaskName = this.CurrentTask?.Description,
				TaskDescription = this.CurrentTask?.Description,
				Duration = totalHours
			};

			this.AssignedTimeEntries.Add(new TimeEntry(te) { IsRetroactiveProjectAccounting = true });

			// Proposes the remaining spare time, rounded down, as the next duration, then folds in
			// any sub-step leftover.
			this.UpdateProjectDuration();
			this.AddNotAccountedSlice();

			// Clearing the project disables Add until a new project is chosen.
			this.CurrentProject = null;
			this.CurrentTask = null;
			this.CurrentCustomer = null;
			this.CurrentDescription = null;
		}

		/// <summary>
		/// Hidden while deleting and when there is no authentication.
		/// </summary>
		public bool IsAddTimeEntryButtonVisible => !this.IsDeleteMode && this.Authentication != null;

		public ICommand? CancelDeleteCommand {
			get => this.GetPropertyValue(() => this.CancelDeleteCommand);
			set => this.SetPropertyValue(() => this.CancelDeleteCommand, value);
		}

		public void CanExecuteCancelDeleteCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
			eventArgs.CanExecute = this.IsDeleteMode;
		}

		/// <summary>
		/// Unchecks every checked entry and leaves the entries themselves in place.
		/// </summary>
		public void ExecuteCancelDeleteCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			foreach (var item in this.AssignedTimeEntries.Where(de => de.IsChecked)) {
				item.IsChecked = false;
			}
		}

		public ICommand? DeleteTimeEntriesCommand {
			get => this.GetPropertyValue(() => this.DeleteTimeEntriesCommand);
			set => this.SetPropertyValue(() => this.DeleteTimeEntriesCommand, value);
		}

		public void CanExecuteDeleteTimeEntriesCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
			eventArgs.CanExecute = this.IsDeleteMode;
		}

		/// <summary>
		/// The checked items are copied to a list first, so the collection is not changed while it
		/// is being enumerated.
		/// </summary>
		public void ExecuteDeleteTimeEntriesCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			foreach (var item in this.AssignedTimeEntries
				.Where(entry => entry.IsChecked)
				.ToList()) {
				this.AssignedTimeEntries.Remove(item);
			}

			// If there is no logon time, the entries are not re-chained and delete mode stays on.
			if (this.AdjustAccountedTimeEntries()) {
				return;
			}

			this.IsDeleteMode = false;
		}

		/// <summary>
		/// Moves each entry, in list order, to start where the previous one ends, beginning at
		/// LogonTime, so gaps left by deletions close up. Returns true only when LogonTime is null.
		/// </summary>
		private bool AdjustAccountedTimeEntries() {
			DateTime? logonTime = this.LogonTime;
			if (logonTime == null) {
				return true;
			}

			foreach (var te in this.AssignedTimeEntries) {
				te.MoveEntry(logonTime.Value);
				logonTime = te.LogoffTime;
			}

			return false;
		}

		/// <summary>
		/// Proposes the spare time rounded down to the step as the next duration.
		/// </summary>
		private void UpdateProjectDuration() {
			this.ProjectDuration = TimeHelper.RoundDown(this.SpareTime, this.minimumRemainingTime);
		}

		public ICommand? EditTimeEntryCommand {
			get => this.GetPropertyValue(() => this.EditTimeEntryCommand);
			set => this.SetPropertyValue(() => this.EditTimeEntryCommand, value);
		}

		public void CanExecuteEditTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
			// The command parameter arrives as sender; Execute casts it to TimeEntry, which relies
			// on this check.
			eventArgs.CanExecute = sender is TimeEntry;
		}

		public void ExecuteEditTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			// Navigation to the edit page happens only for entries whose entity is a TimeEntryDto,
			// and it passes along the current lists and the accounting project id.
			if (((TimeEntry)sender).Entity is TimeEntryDto timeEntryDto) {
				this.EventAggregator.PublishMessage(new NavigateToEditRetroactiveProjectAccountingTimeEntry(
					timeEntryDto, this.Projects, this.CommonTasks, this.Customers, this.Authentication, this.accountingProjectId));
			}
		}

		/// <summary>
		/// Called by timer ticks and directly from InitializePage. It exits early once the object
		/// is disposed.
		/// </summary>
		private void OnUpdateWorkTimer(object sender, System.Timers.ElapsedEventArgs e) {
			if (this.IsDisposed) {
				return;
			}

			// If a previous tick still holds the lock, this tick is skipped instead of waiting.
			if (!Monitor.TryEnter(this.updateWorkTimer)) {
				return;
			}

			try {
				this.Dispatch(() => {
					this.OnPropertyChanged(() => this.LogoffTime, true);
					this.OnPropertyChanged(() => this.SpareTime, true);
					this.AddNotAccountedSlice();
				});
			} finally {
				Monitor.Exit(this.updateWorkTimer);
			}
		}

		/// <summary>
		/// Adds the leftover slice to the last entry that has no break time, but only once the
		/// spare time has fallen below one step. SpareTime is re-raised in every case.
		/// </summary>
		private void AddNotAccountedSlice() {
			var te = this.AssignedTimeEntries.LastOrDefault(te => te.BreakTime == 0);
			if (te != null && this.SpareTime < TimeSpan.FromMinutes(this.minimumRemainingTime)) {
				te.AddNotAccountedSlice(this.NotAccountedSlice);
			}

			this.OnPropertyChanged(() => this.SpareTime, true);
		}
		#endregion Commands

		#region Validation
		/// <summary>
		/// This page reports no validation errors.
		/// </summary>
		public override Dictionary<string, string> ValidateViewModel() {
			return [];
		}
		#endregion Validation

		#region Events
		private void OnCheckVisibilityChanged(Visibility checkBoxVisibility) {
			this.IsDeleteMode = checkBoxVisibility == Visibility.Visible;
		}

		/// <summary>
		/// Wraps each entity in a new TimeEntry so that edits show up, then re-chains the entries,
		/// proposes a new duration and folds in any leftover slice.
		/// </summary>
		public void Handle(UpdateProjectAssignment message) {
			var oldItems = this.AssignedTimeEntries.Select(ac => ac.Entity).ToList();

			this.AssignedTimeEntries.Clear();

			foreach (var te in oldItems.Select(e => new TimeEntry(e) { IsRetroactiveProjectAccounting = true })) {
				this.AssignedTimeEntries.Add(te);
			}

			this.AdjustAccountedTimeEntries();
			this.UpdateProjectDuration();
			this.AddNotAccountedSlice();
		}
		#endregion Events

		#region Managing Buttons
		/// <summary>
		/// Adds a condition to the base rule: the assigned entries must not exceed the accounting
		/// time.
		/// </summary>
		public override void CanExecuteOkDialogCommand(object sender, CanExecuteRoutedEventArgs eventArgs) {
			base.CanExecuteOkDialogCommand(sender, eventArgs);
			eventArgs.CanExecute = eventArgs.CanExecute && this.SpareTime >= TimeSpan.Zero;
		}

		/// <summary>
		/// With no entries, OK can end the active logging; with entries, it submits them as a split
		/// of TimeEntryId. Both paths restore the project name and publish
		/// UpdateOpenProjectAssignment only on success.
		/// </summary>
		public override async void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			if(!this.AssignedTimeEntries.Any()) {
				if(this.isActiveProjectAccounting && this.closeActiveTimeEntry) {
					EndLoggingRequest endLoggingRequest = new EndLoggingRequest(this.Authentication, null, null);
					EndLoggingResponse? endLoggingResponse = null;

					this.IsLoading = true;
					var result = await this.SecuredApiCall<ITimeEntryLoggingService>(
						this.TellaLinInstance.CreateLoggingService(), async s => endLoggingResponse = await s.EndLoggingAsync(endLoggingRequest), false);
					this.IsLoading = false;

					// If a fault is reported, the dialog stays open and the common OK behaviour is
					// skipped.
					if (!this.EvaluateFault(result, endLoggingResponse?.fault, this.OkDialogCommand, this.Authentication, false)) {
						return;
					}
				}

				// Proceed with the common behavior
				base.ExecuteOkDialogCommand(sender, eventArgs);
				if (this.accountingProject.IsNotNull()) {
					this.ResetAccountingProjectName();
				}
				EventAggregator.PublishMessage(new UpdateOpenProjectAssignment(true));
			} else {

				// Only entities that are TimeEntrySaveDto are submitted; if none are, OK does
				// nothing.
				var splitEntries = this.AssignedTimeEntries.Select(at => at.Entity as TimeEntrySaveDto).Where(at => at != null).ToList();
				if (!splitEntries.Any()) {
					return;
				}

				// When less than one step is left over, the last entry is stretched to the logoff
				// time rounded to the minute, and its duration is recomputed, so the whole span is
				// booked.
				if(this.SpareTime < TimeSpan.FromMinutes(this.minimumRemainingTime) && this.LogoffTime != null) {
					var last = splitEntries.Last();
					last.LogoffTime = TimeHelper.Round((DateTime)this.LogoffTime, 1);
					last.Duration = TimeHelper.TotalHoursRounded(last.LogoffTime - last.LogonTime);
				}

				// Presence bookings have no logoff time
				foreach (TimeEntrySaveDto entrySaveDto in splitEntries) {
					// Presence bookings are reduced to the logon date, with DateTime.MinValue as
					// the logoff time.
					var project = Projects.FirstOrDefault(p => p.Id == entrySaveDto.ProjectId);
					if (
						project != null &&
						project.ProjectBacking.BookingType == BookingType.Presence) {

						entrySaveDto.LogonTime = entrySaveDto.LogonTime.Date;
						entrySaveDto.LogoffTime = DateTime.MinValue;
					}
				}

				// closeActiveTimeEntry is passed so the service can close the running entry as
				// part of the split.
				SplitTimeEntryRequest splitTimeEntryRequest = new SplitTimeEntryRequest(
					this.Authentication, this.TimeEntryId, splitEntries, this.closeActiveTimeEntry);

				SplitTimeEntryResponse? splitTimeEntryResponse = null;

				this.IsLoading = true;
				var result = await this.SecuredApiCall<ITimeEntryService>(
					this.TellaLinInstance.CreateTimeEntryService(), async s => splitTimeEntryResponse = await s.SplitTimeEntryAsync(splitTimeEntryRequest), false);
				this.IsLoading = false;

				// If the call fails, the dialog stays open and the accounting project keeps its
				// break-time label.
				if(this.EvaluateFault(result, splitTimeEntryResponse?.fault, this.OkDialogCommand, this.Authentication, false)) {

					// Proceed with the common behavior
					base.ExecuteOkDialogCommand(sender, eventArgs);
					if (this.accountingProject.IsNotNull()) {
						this.ResetAccountingProjectName();
					}
					EventAggregator.PublishMessage(new UpdateOpenProjectAssignment(true));
				}
			}
		}

		/// <summary>
		/// Restores the accounting project's real name after the base cancel behaviour has run.
		/// </summary>
		public override void ExecuteCancelDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs) {
			base.ExecuteCancelDialogCommand(sender, eventArgs);
			if (this.accountingProject.IsNotNull()) {
				this.ResetAccountingProjectName();
			}
			EventAggregator.PublishMessage(new UpdateOpenProjectAssignment(true));
		}

		private void ResetAccountingProjectName() {
			this.accountingProject.Name = this.accountingProjectPrevName;
		}
		#endregion Managing Buttons

		public bool IsDescriptionAvailableAtLogonScreen {
			get => this.GetPropertyValue(() => this.IsDescriptionAvailableAtLogonScreen);
			set => this.SetPropertyValue(() => this.IsDescriptionAvailableAtLogonScreen, value);
		}

		public bool IsCustomerAvailableAtLogonScreen {
			get => this.GetPropertyValue(() => this.IsCustomerAvailableAtLogonScreen);
			set => this.SetPropertyValue(() => this.IsCustomerAvailableAtLogonScreen, value);
		}

		/// <summary>
		/// Copies the two logon-screen display options from the settings into bindable properties.
		/// </summary>
		public void Handle(ApplyWatcherSettingsEvent message) {
			IsDescriptionAvailableAtLogonScreen = message.Settings.IsDescriptionAvailableAtLogonScreen;
			IsCustomerAvailableAtLogonScreen = message.Settings.IsCustomerAvailableAtLogonScreen;
		}
	}
}
