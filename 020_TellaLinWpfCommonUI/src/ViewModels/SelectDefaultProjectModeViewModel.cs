/*
 * A page for choosing how the default project is picked: the last used project, or a project and
 * task chosen by the user. InitializePage takes the mode, the page id and the default ids from the
 * navigation payload and selects the matching project and task. Save publishes a
 * SelectDefaultProjectModeEvent with that page id, adding the project and task only in
 * user-defined mode. Save and Cancel both then request going back.
 */
using System.Windows.Input;
using TellaLin.Enums.Settings;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Events;
using System;
using System.Linq;
using PrilaVia.Utils.Logging;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class SelectDefaultProjectModeViewModel : FilteredProjectTaskSelectionViewModel
    {
        /// <summary>
        /// Id carried in by the navigation payload and echoed in the save event; it stays empty
        /// until a NavigateToSelectDefaultProject payload arrives.
        /// </summary>
        private Guid uniquePageId = Guid.Empty;

        /// <summary>
        /// Always uses task-selection mode, so a project change rebuilds Tasks.
        /// </summary>
        public SelectDefaultProjectModeViewModel(IClientRegistry clientRegistry)
            : base(clientRegistry, null, null, Mode.ProjectTaskSelection)
        {

        }

        protected internal SelectDefaultProjectModeViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator)
            : base(clientRegistry, techLogService, eventAggregator, Mode.ProjectTaskSelection)
        {
        }

        public override void Initialize()
        {
            base.Initialize();

            SaveCommand = RegisterCommand(
                        ExecuteSaveCommand,
                        CanExecuteSaveCommand,
                        true);

            CancelCommand = RegisterCommand(
                       ExecuteCancelCommand,
                       CanExecuteCancelCommand,
                       true);
        }

        public override void InitializePage(object extraData)
        {
            // The type check comes before the base call, so for any other payload the base page
            // setup is skipped too.
            if (!(extraData is NavigateToSelectDefaultProject eventData))
                return;

            base.InitializePage(extraData);
            // Both flags come from one enum value, so at most one is true; any other mode leaves
            // both false.
            IsLastUsedProject = eventData.DefaultProjectMode == DefaultProjectMode.LastUsedProject;
            IsUserDefinedProject = eventData.DefaultProjectMode == DefaultProjectMode.UserDefinedProject;
            uniquePageId = eventData.UniquePageId;
            // Setting CurrentProject rebuilds Tasks and picks a default task, which the next line
            // then overrides. Example: DefaultProjectId 5 with no project of Id 5 gives the first
            // project, and no id at all also gives the first.
            CurrentProject = !eventData.DefaultProjectId.HasValue ? Projects.FirstOrDefault() : Projects.FirstOrDefault(project => project.Id == eventData.DefaultProjectId.Value) ?? Projects.FirstOrDefault();
            // Without a DefaultTaskId the task is cleared to null; an id with no match falls back
            // to the first task.
            CurrentTask = !eventData.DefaultTaskId.HasValue ? null : Tasks.FirstOrDefault(task => task.Id == eventData.DefaultTaskId.Value) ?? Tasks.FirstOrDefault();
        }

        #region Save

        public ICommand SaveCommand
        {
            get { return GetPropertyValue(() => SaveCommand); }
            set { SetPropertyValue(() => SaveCommand, value); }
        }

        public void CanExecuteSaveCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteSaveCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The two flags are checked separately; when both are false only the back navigation
            // is published.
            if (IsLastUsedProject)
                EventAggregator.PublishMessage(new SelectDefaultProjectModeEvent( uniquePageId));

            if (IsUserDefinedProject)
                EventAggregator.PublishMessage(new SelectDefaultProjectModeEvent( uniquePageId, CurrentProject, CurrentTask));

            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        #endregion

        #region Cancel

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
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        }

        #endregion

        public bool IsLastUsedProject
        {
            get { return GetPropertyValue(() => IsLastUsedProject); }
            set { SetPropertyValue(() => IsLastUsedProject, value); }
        }

        public bool IsUserDefinedProject
        {
            get { return GetPropertyValue(() => IsUserDefinedProject); }
            set { SetPropertyValue(() => IsUserDefinedProject, value); }
        }
    }
}
