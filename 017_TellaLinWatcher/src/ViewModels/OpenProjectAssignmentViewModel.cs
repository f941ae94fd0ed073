/*
 * Shows the time entries that still need a project assignment and lets the user open one for
 * assignment. InitializePage takes the entry list and the project, task and customer lookups from
 * the navigation argument. The edit command publishes a navigation message for the clicked entry,
 * passing copies of those lookups. When an UpdateOpenProjectAssignment message arrives, the list
 * is reloaded from the time entry service with entries booked to the default accounting project
 * within the retroactive window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Input;
using PrilaVia.Utils;
using TellaLin.Core.Services.ConfigurationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Users;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Watcher.Events;
using TellaLin.Watcher.NavigationEvents;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Watcher.ViewModels;

public class OpenProjectAssignmentViewModel : TpViewModelBase, IHandleMessage<UpdateOpenProjectAssignment>
{
    public override void Initialize()
    {
        base.Initialize();
        EditTimeEntryCommand = RegisterCommand(ExecuteEditTimeEntryCommand, CanExecuteEditTimeEntryCommand);
        // OpenTime is computed from the list and has no stored value, so it is tied to
        // NotAssignedTimeEntries here; replacing the list then also raises a change for OpenTime.
        AddPropertyChangedNotification(() => NotAssignedTimeEntries, () => OpenTime);
    }

    public override void InitializePage(object extraData)
    {
        base.InitializePage(extraData);

        // Any other kind of extraData leaves the list and lookups as they were.
        if (extraData is NavigateToOpenProjectAssignment args)
        {
            NotAssignedTimeEntries = args.OpenProjectAssignments.ToObservableCollection();
            RetroactiveProjectAssignment = args.RetroactiveProjectAssignment;
            // If the argument has no lookup list, the property stays null and later copies stay
            // null too.
            Projects = args.Projects?.Select(p => new ProjectItem(p, ClientRegistry)).ToList();
            CommonTasks = args.CommonTasks?.Select(t => new TaskItem(t, ClientRegistry)).ToList();
            Customers = args.Customers?.Select(c => new CustomerItem(c, ClientRegistry)).ToList();
        }
    }

    #region Properties

    private RetroactiveProjectAssignmentDto RetroactiveProjectAssignment { get; set; }

    private List<CustomerItem> Customers { get; set; }

    private List<TaskItem> CommonTasks { get; set; }

    private List<ProjectItem> Projects { get; set; }

    public ObservableCollection<TimeEntryDto> NotAssignedTimeEntries
    {
        get { return GetPropertyValue(() => NotAssignedTimeEntries); }
        set { SetPropertyValue(() => NotAssignedTimeEntries, value); }
    }

    public TimeEntryDto SelectedTimeEntry
    {
        get { return GetPropertyValue(() => SelectedTimeEntry); }
        set { SetPropertyValue(() => SelectedTimeEntry, value); }
    }

    public ICommand EditTimeEntryCommand
    {
        get { return GetPropertyValue(() => EditTimeEntryCommand); }
        set { SetPropertyValue(() => EditTimeEntryCommand, value); }
    }
    #endregion

    public void CanExecuteEditTimeEntryCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
    {
        eventArgs.CanExecute = true;
    }

    public void ExecuteEditTimeEntryCommand(object sender, ExecutedRoutedEventArgs eventArgs)
    {
        // The entry comes from the command's sender; a sender that is not a TimeEntryDto clears
        // the selection and nothing is published.
        SelectedTimeEntry = sender as TimeEntryDto;
        if (SelectedTimeEntry == null) return;

        // Each edit wraps the stored items in new item objects, so the target page gets its own
        // lists rather than these instances.
        var projects = Projects?.Select(p => new ProjectItem(p, ClientRegistry)).ToList();
        var tasks = CommonTasks?.Select(t => new TaskItem(t, ClientRegistry)).ToList();
        var customers = Customers?.Select(c => new CustomerItem(c, ClientRegistry)).ToList();
        
        EventAggregator.PublishMessage(new NavigateToProjectAssignment(SelectedTimeEntry, projects, tasks, customers, Authentication, RetroactiveProjectAssignment));
    }

    /// <summary>
    /// For entries with WorkTime 1.5 and 2.0 this gives 3.5; an empty list gives 0, and so does a
    /// null one.
    /// </summary>
    public double OpenTime => NotAssignedTimeEntries?.Sum(na => na.WorkTime) ?? 0.0;

    public bool IsRetroactiveProjectAssignment
    {
        get { return GetPropertyValue(() => IsRetroactiveProjectAssignment); }
        set { SetPropertyValue(() => IsRetroactiveProjectAssignment, value); }
    }

    /// <summary>
    /// Runs as async void, so the caller continues before the search finishes and an exception is
    /// not passed back to it.
    /// </summary>
    private async void UpdateRetroactiveProjectAssignment()
    {
        // Without retroactive settings no search is made and the list is kept.
        if (RetroactiveProjectAssignment == null) return;
        // All matches are fetched without paging. With DaysForRetroactiveAccounting of 7, the
        // range runs from seven days before TimeHelper.Today up to now, limited to the default
        // accounting project.
        var dto = new TimeEntrySearchDto()
        {
            UsePaging = false,
            TimeFrame = TimeFrameFiltering.LastLogonData,
            LogonTime = TimeHelper.Today.AddDays(-RetroactiveProjectAssignment.DaysForRetroactiveAccounting),
            LogoffTime = TimeHelper.Now(),
            FilteredProjects = new List<Guid>
            {
                RetroactiveProjectAssignment.DefaultAccountingProjectId
            }
        };
        
        var request = new TpTimeEntryService.SearchTimeEntriesRequest(Authentication, dto);
        TpTimeEntryService.SearchTimeEntriesResponse result = null;
        
        // IsLoading covers only the service call and is reset before the result is checked.
        IsLoading = true;
        var responseResult = await SecuredApiCall<TpTimeEntryService.ITimeEntryService>(TellaLinInstance.CreateTimeEntryService(), async s => { result = await s.SearchTimeEntriesAsync(request); });
        IsLoading = false;
        
        // On a reported fault or a missing response the current list is left unchanged.
        if (!EvaluateFault(responseResult, result?.fault, null, Authentication) || result == null) return;
        NotAssignedTimeEntries = result.SearchTimeEntriesResult.ToObservableCollection();
        // The flag is true only when the search returned at least one entry.
        IsRetroactiveProjectAssignment = NotAssignedTimeEntries.Any();
    }

    /// <summary>
    /// Starts the reload and returns without waiting for it.
    /// </summary>
    public void Handle(UpdateOpenProjectAssignment message)
    {
        UpdateRetroactiveProjectAssignment();
    }
}
