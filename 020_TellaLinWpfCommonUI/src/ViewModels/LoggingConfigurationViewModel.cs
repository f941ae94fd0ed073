/*
 * Backs the page where a user edits their time-logging settings. InitializePage copies the stored
 * settings from the navigation data into bindable selections, each picked from the fixed option
 * lists built in Initialize, so Initialize must run first. The default project and task are not
 * edited on this page. The select command navigates to another page, and Handle takes back that
 * page's SelectDefaultProjectModeEvent, matched by this instance's page id. Saving builds one
 * settings DTO from the selections and the kept default-project fields, sends it through the time
 * entry logging service, and on success publishes context, navigation and settings-update
 * messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Ninject;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Core.Wcf.Client;
using TellaLin.Enums.Configuration;
using TellaLin.Enums.Projects;
using TellaLin.Enums.Settings;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Resources;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    /// <summary>
    /// Also subscribes to SelectDefaultProjectModeEvent, so it receives the answer from the
    /// default-project selection page that its own command opens.
    /// </summary>
    public class LoggingConfigurationViewModel : TpViewModelBase, IHandleMessage<SelectDefaultProjectModeEvent>
    {
        public LoggingConfigurationViewModel(IClientRegistry clientRegistry) : base(clientRegistry) { }

        /// <summary>
        /// Created once per instance and sent with NavigateToSelectDefaultProject; Handle drops any
        /// event carrying a different id, so a selection made for another instance of this page is
        /// not applied here.
        /// </summary>
        private readonly Guid uniquePageId = Guid.NewGuid();

        /// <summary>
        /// Non-bound state kept from InitializePage until save, so values the user did not touch go
        /// back to the server unchanged. The enum is fully qualified because the string property
        /// DefaultProjectMode shadows the type name inside this class.
        /// </summary>
        private Enums.Settings.DefaultProjectMode defaultProjectMode;
        private Guid? defaultProjectId;
        private Guid? defaultTaskId;

        /// <summary>
        /// Kept only to pass on to the default-project selection page; this class never reads their
        /// items.
        /// </summary>
        private IEnumerable<ProjectItem> projects;
        private IEnumerable<TaskItem> commonTasks;
        private string defaultTaskName;
        private string defaultProjectName;
        private GPSTracking gpsTracking;
        private ProjectSorting projectSorting;

        /// <summary>
        /// Sets up commands, change notifications and the option lists. InitializePage and the save
        /// path dereference these lists, so this must run before them.
        /// </summary>
        public override void Initialize()
        {
            SaveCommand = RegisterCommand(ExecuteSaveCommand, CanExecuteSaveCommand);
            CancelCommand = RegisterCommand(ExecuteCancelCommand, CanExecuteCancelCommand);
            SelectDefaultProjectModeCommand = RegisterCommand(ExecuteSelectDefaultProjectModeCommand, CanExecuteSelectDefaultProjectModeCommand);

            // CanSaveConfiguration is computed rather than stored, so without these links the view
            // and the save command's CanExecute would not refresh when Authentication is assigned
            // in InitializePage.
            this.AddPropertyChangedNotification(() => Authentication, () => CanSaveConfiguration);
            this.AddPropertyChangedNotification(() => Authentication, SaveCommand);
            this.AddPropertyChangedNotification(() => SelectedRecordingMode, () => IsInstantLoggingAvailable);

            // Values are minutes, with 0 meaning no reminder. InitializePage matches
            // RemaindUserAfterMinutes against them exactly.
            RemindUser = new List<Resource<int>>(4)
            {
                new Resource<int>(LoggingConfigurationStrings.List_DoNotRemind, 0),
                new Resource<int>(LoggingConfigurationStrings.List_Remind15Minutes, 15),
                new Resource<int>(LoggingConfigurationStrings.List_Remind30Minutes, 30),
                new Resource<int>(LoggingConfigurationStrings.List_Remind60Minutes, 60)
            };

            // Values are the Precision enum cast to int, which is the form TimeRecordingPrecision
            // is compared against and saved as.
            RoundTo = new List<Resource<int>>(8)
            {
                new Resource<int>(PrecisionRes.Minute, (int)Precision.Minute),
                new Resource<int>(PrecisionRes.Three, (int)Precision.Three),
                new Resource<int>(PrecisionRes.Five, (int)Precision.Five),
                new Resource<int>(PrecisionRes.Six, (int)Precision.Six),
                new Resource<int>(PrecisionRes.Ten, (int)Precision.Ten),
                new Resource<int>(PrecisionRes.Twelve, (int)Precision.Twelve),
                new Resource<int>(PrecisionRes.Fifteen, (int)Precision.Fifteen),
                new Resource<int>(PrecisionRes.Thirty, (int)Precision.Thirty)
                
            };

            // Values are hours as doubles, for example 5 minutes gives 5/60 ≈ 0.0833.
            // InitializePage matches the stored MaxTimeOfInactivity with exact double equality, so
            // a stored value that differs in the last bits falls back to the first entry (0).
            Inactivity = new List<Resource<double>>(6)
            {
                new Resource<double>(LoggingConfigurationStrings.List_LockDirectClose, 0),
                new Resource<double>(LoggingConfigurationStrings.List_LockWait5Minutes, TimeSpan.FromMinutes(5).TotalHours),
                new Resource<double>(LoggingConfigurationStrings.List_LockWait10Minutes, TimeSpan.FromMinutes(10).TotalHours),
                new Resource<double>(LoggingConfigurationStrings.List_LockWait15Minutes, TimeSpan.FromMinutes(15).TotalHours),
                new Resource<double>(LoggingConfigurationStrings.List_LockWait30Minutes, TimeSpan.FromMinutes(30).TotalHours),
                new Resource<double>(LoggingConfigurationStrings.List_LockWait6Hours, PrilaVia.Utils.TimeHelper.ToTimeSpan(10).TotalHours)
            };

            RecordingModes = new List<Resource<RecordingMode>>(3)
            {
                new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeComplex, RecordingMode.Complex),
                new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeSimple, RecordingMode.Simple),
                new Resource<RecordingMode>(LoggingConfigurationStrings.List_RecordingModeOrwell, RecordingMode.Orwell)
            };

            ProjectSortingList = new List<Resource<ProjectSorting>>(2)
            {
                new Resource<ProjectSorting>(ProjectSortingRes.SortByName, ProjectSorting.SortByName),
                new Resource<ProjectSorting>(ProjectSortingRes.SortByFrequency, ProjectSorting.SortByFrequency)
            };
        }

        /// <summary>
        /// Loads stored settings into the page. Any other type of extraData, including null, leaves
        /// every property as it was.
        /// </summary>
        public override void InitializePage(object extraData)
        {
            if (!(extraData is NavigateToLoggingConfiguration data))
            {
                return;
            }

            PreventDefaultBreak = data.Setttings.PreventDefaultBreak;
            InstantLogging = data.Setttings.InstantLogging;
            // Each selection falls back to the list's first entry when the stored value is not
            // offered. For example, a stored reminder of 20 minutes shows as the 0 "do not remind"
            // entry, and that fallback is what gets saved.
            SelectedRecordingMode = RecordingModes.FirstOrDefault(ru => ru.Value == data.Setttings.RecordingMode) ?? RecordingModes.First();
            SelectedProjectSorting = ProjectSortingList.FirstOrDefault(ps => ps.Value == data.Setttings.ProjectSorting) ?? ProjectSortingList.First();
            CurrentRemindUser = RemindUser.FirstOrDefault(ru => ru.Value == data.Setttings.RemaindUserAfterMinutes) ?? RemindUser.First();
            CurrentPrecision = RoundTo.FirstOrDefault(rt => rt.Value == data.Setttings.TimeRecordingPrecision) ?? RoundTo.First();
            MaxTimeOfInactivity = Inactivity.FirstOrDefault(rt => rt.Value == data.Setttings.MaxTimeOfInactivity) ?? Inactivity.First();

            // Only two modes produce display text; any other mode leaves DefaultProjectMode at its
            // previous value.
            switch (data.Setttings.DefaultProjectMode)
            {
                case Enums.Settings.DefaultProjectMode.LastUsedProject:
                    DefaultProjectMode = LoggingConfigurationStrings.List_DefaultLastUsedProject;
                    break;
                case Enums.Settings.DefaultProjectMode.UserDefinedProject:
                    // The format string receives the project name as argument 0 and the task name
                    // as argument 1.
                    DefaultProjectMode = string.Format(LoggingConfigurationStrings.List_DefaultUserDefinedProject, data.Setttings.DefaultProjectName, data.Setttings.DefaultTaskName);
                    break;
            }

            defaultProjectMode = data.Setttings.DefaultProjectMode;
            defaultProjectId = data.Setttings.DefaultProjectId;
            defaultTaskId = data.Setttings.DefaultTaskId;
            defaultProjectName = data.Setttings.DefaultProjectName;
            defaultTaskName = data.Setttings.DefaultTaskName;
            // GPS tracking has no control on this page; it is kept only so save can send it back
            // as loaded.
            gpsTracking = data.Setttings.GPSTracking;
            projectSorting = data.Setttings.ProjectSorting;
            // Assigned after the selections; the notifications wired in Initialize then
            // re-evaluate CanSaveConfiguration and the save command.
            Authentication = data.Authentication;

            projects = data.Projects;
            commonTasks = data.CommonTasks;
        }

        #region Commands

        #region SaveCommand

        public ICommand SaveCommand
        {
            get { return GetPropertyValue(() => SaveCommand); }
            set { SetPropertyValue(() => SaveCommand, value); }
        }

        public void CanExecuteSaveCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = CanSaveConfiguration;
        }

        /// <summary>
        /// Sends the page's values as a single-item settings list through an asynchronous Begin/End
        /// service call. The result is handled in the callback, not when this method returns.
        /// </summary>
        public void ExecuteSaveCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            // Computed before the call, comparing the sorting loaded in InitializePage with the
            // current selection. It decides whether the callback asks for a forced server context
            // update.
            var forceContextUpdate = projectSorting != SelectedProjectSorting.Value;

            var settingsDto = new LoggingSettingsDto
            {
                InstantLogging = InstantLogging,
                MaxTimeOfInactivity = MaxTimeOfInactivity.Value,
                RemaindUserAfterMinutes = CurrentRemindUser.Value,
                RecordingMode = SelectedRecordingMode.Value,
                TimeRecordingPrecision = CurrentPrecision.Value,
                DefaultProjectId = defaultProjectId,
                DefaultProjectName = defaultProjectName,
                DefaultTaskId = defaultTaskId,
                DefaultTaskName = defaultTaskName,
                DefaultProjectMode = defaultProjectMode,
                UserProfile = null,
                GPSTracking = gpsTracking,
                PreventDefaultBreak = PreventDefaultBreak,
                ProjectSorting = SelectedProjectSorting.Value
            };

            PrilaVia.Utils.IoC.IoC.Kernel.Get<TimeEntryLoggingServiceDelegate>().Invoke(service => service.BeginSaveLoggingSettings(Authentication,
                new List<LoggingSettingsDto> { settingsDto },
                async =>
            {
                // Assigned inside the SecuredWebCall lambda through the closure, then read by
                // EvaluateFault together with the call's success flag.
                var fault = default(TellaLin.Core.Services.AuthenticationService.Dto.TpFault);

                var success = SecuredWebCall(service, () =>
                {
                    fault = service.EndSaveLoggingSettings(async);
                });

                if (EvaluateFault(success, fault, SaveCommand, Authentication))
                {
                    // Only a change of project sorting triggers the forced update. The three
                    // messages go out in this order: context update, navigate back, then the saved
                    // settings.
                    if (forceContextUpdate)
                    {
                        EventAggregator.PublishMessage(new UpdateClientContextEvent { ForceServerUpdate = true });
                    }

                    EventAggregator.PublishMessage(new GoBackNavigationRequest());

                    // Publishes the same DTO that was sent, so listeners get the values as saved
                    // and nothing is read back from the server.
                    EventAggregator.PublishMessage(new UpdateLoggingSettingsEvent(settingsDto));
                }
            }, null));
        }

        #endregion

        #region CancelCommand

        public ICommand CancelCommand
        {
            get { return GetPropertyValue(() => CancelCommand); }
            set { SetPropertyValue(() => CancelCommand, value); }
        }

        public void CanExecuteCancelCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Navigates back without sending anything, so the page's edits, including a default
        /// project picked on the selection page, are discarded.
        /// </summary>
        public void ExecuteCancelCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        #endregion
        #endregion

        public bool InstantLogging
        {
            get { return GetPropertyValue(() => InstantLogging); }
            set { SetPropertyValue(() => InstantLogging, value); }
        }

        /// <summary>
        /// Returns true whatever SelectedRecordingMode holds.
        /// </summary>
        public bool IsInstantLoggingAvailable => true;

        public bool PreventDefaultBreak
        {
            get { return GetPropertyValue(() => PreventDefaultBreak); }
            set { SetPropertyValue(() => PreventDefaultBreak, value); }
        }

        public Resource<int> CurrentRemindUser
        {
            get { return GetPropertyValue(() => CurrentRemindUser); }
            set { SetPropertyValue(() => CurrentRemindUser, value); }
        }
        public List<Resource<int>> RemindUser
        {
            get { return GetPropertyValue(() => RemindUser); }
            set { SetPropertyValue(() => RemindUser, value); }
        }
        
        public List<Resource<int>> RoundTo
        {
            get { return GetPropertyValue(() => RoundTo); }
            set { SetPropertyValue(() => RoundTo, value); }
        }

        public List<Resource<double>> Inactivity
        {
            get { return GetPropertyValue(() => Inactivity); }
            set { SetPropertyValue(() => Inactivity, value); }
        }

        public List<Resource<RecordingMode>> RecordingModes
        {
            get { return GetPropertyValue(() => RecordingModes); }
            set { SetPropertyValue(() => RecordingModes, value); }
        }

        public Resource<RecordingMode> SelectedRecordingMode
        {
            get { return GetPropertyValue(() => SelectedRecordingMode); }
            set { SetPropertyValue(() => SelectedRecordingMode, value); }
        }

        public List<Resource<ProjectSorting>> ProjectSortingList
        {
            get { return GetPropertyValue(() => ProjectSortingList); }
            set { SetPropertyValue(() => ProjectSortingList, value); }
        }

        public Resource<ProjectSorting> SelectedProjectSorting
        {
            get { return GetPropertyValue(() => SelectedProjectSorting); }
            set { SetPropertyValue(() => SelectedProjectSorting, value); }
        }

        public Resource<int> CurrentPrecision
        {
            get { return GetPropertyValue(() => CurrentPrecision); }
            set { SetPropertyValue(() => CurrentPrecision, value); }
        }

        public Resource<double> MaxTimeOfInactivity
        {
            get { return GetPropertyValue(() => MaxTimeOfInactivity); }
            set { SetPropertyValue(() => MaxTimeOfInactivity, value); }
        }
        /// <summary>
        /// Needs Authentication to be set and to carry the "logging@settings" permission. The save
        /// command's CanExecute uses this value.
        /// </summary>
        public bool CanSaveConfiguration
        {
            get { return Authentication != null && Authentication.Permissions.Contains("logging@settings"); }
        }

        #region DefaultProjectMode, SelectDefaultProjectModeCommand

        /// <summary>
        /// Display text for the default-project choice, built from the mode field by InitializePage
        /// and Handle. It is not saved.
        /// </summary>
        public string DefaultProjectMode
        {
            get { return GetPropertyValue(() => DefaultProjectMode); }
            set { SetPropertyValue(() => DefaultProjectMode, value); }
        }

        public ICommand SelectDefaultProjectModeCommand
        {
            get { return GetPropertyValue(() => SelectDefaultProjectModeCommand); }
            set { SetPropertyValue(() => SelectDefaultProjectModeCommand, value); }
        }

        public void CanExecuteSelectDefaultProjectModeCommand(object sender, System.Windows.Input.CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        /// <summary>
        /// Passes the current choice, the projects and tasks received in InitializePage, and
        /// uniquePageId, so the reply can be routed back to this instance through Handle.
        /// </summary>
        public void ExecuteSelectDefaultProjectModeCommand(object sender, System.Windows.Input.ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new NavigateToSelectDefaultProject(defaultProjectMode, defaultProjectId,
                defaultTaskId, uniquePageId, projects, commonTasks));
        }

        /// <summary>
        /// Applies the selection page's result to the kept fields that save sends. The first step
        /// returns early for events meant for another page instance.
        /// </summary>
        public void Handle(SelectDefaultProjectModeEvent message)
        {
            if (message.UniquePageId != uniquePageId)
            {
                return;
            }

            // A null project or task clears its id, and the names below become empty strings. For
            // example, choosing LastUsedProject with no project gives a null id and an empty name.
            defaultProjectId = message.CurrentProject?.Id;
            defaultTaskId = message.CurrentTask?.Id;
            defaultProjectMode = message.DefaultProjectMode;

            defaultProjectName = message.CurrentProject != null ? message.CurrentProject.Name : string.Empty;
            defaultTaskName = message.CurrentTask != null ? message.CurrentTask.Description : string.Empty;

            // Same mapping as in InitializePage, but it uses the freshly stored names so the text
            // matches what save will send.
            switch (defaultProjectMode)
            {
                case Enums.Settings.DefaultProjectMode.LastUsedProject:
                    DefaultProjectMode = LoggingConfigurationStrings.List_DefaultLastUsedProject;
                    break;
                case Enums.Settings.DefaultProjectMode.UserDefinedProject:
                    DefaultProjectMode = string.Format(LoggingConfigurationStrings.List_DefaultUserDefinedProject, defaultProjectName, defaultTaskName);
                    break;
            }
        }

        #endregion
    }
}
