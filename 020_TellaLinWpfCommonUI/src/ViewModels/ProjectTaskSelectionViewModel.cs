/*
 * Keeps a project list and, in task-selection mode, a task list derived from the chosen project,
 * and reports selection changes through the OnProjectChanged and OnTaskChanged callbacks and the
 * RefreshContent hook. Setting CurrentProject runs UpdateTasks, which builds Tasks on the
 * dispatcher and picks a task. Setting Tasks raises notices for TaskVisibility and IsTaskEnabled.
 * InitializePage reads the navigation data, keeps only active common tasks, and filters projects
 * to those valid for ReferenceDate. Initialize registers the remove-task command and the notices
 * for dependent properties.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using TellaLin.Wpf.Common.UI.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using PrilaVia.Utils.Logging;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;
using TellaLin.Enums.Projects;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.ViewModels;
using TellaLin.Wpf.Common.UI.Extensions;
using TellaLin.Wpf.Common.UI.NavigationEvents;
using PrilaVia.Utils;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class ProjectTaskSelectionViewModel : TpViewModelBase
    {
        /// <summary>
        /// In ProjectSelection mode UpdateTasks returns at once, so Tasks and CurrentTask are not
        /// touched by project changes.
        /// </summary>
        public enum Mode
        {
            ProjectSelection,
            ProjectTaskSelection
        }

        /// <summary>
        /// Called with the new CurrentProject only when the CurrentProject setter actually changes
        /// the stored value.
        /// </summary>
        public Action<ProjectItem> OnProjectChanged { get; set; }

        public Action<TaskItem> OnTaskChanged { get; set; }

        public ProjectTaskSelectionViewModel(IClientRegistry clientRegistry, ITechLogService techLogService, IEventAggregator eventAggregator, Mode selectionMode)
            : base(clientRegistry, techLogService, eventAggregator)
        {
            this.SelectionMode = selectionMode;
        }

        /// <summary>
        /// Use This Only For Design-Mode
        /// </summary>
        public static ProjectTaskSelectionViewModel CreateProjectTaskSelectionViewModel
        {
            get
            {
                // Built without registry, log service or aggregator; Initialize runs only outside
                // design mode, so in the designer the command and notifications stay unregistered.
                var viewModel = new ProjectTaskSelectionViewModel(null, null, null, Mode.ProjectTaskSelection);
                if (!IsDesignMode) viewModel.Initialize();
                return viewModel;
            }
        }

        /// <summary>
        /// Use This Only For Design-Mode
        /// </summary>
        public static ProjectTaskSelectionViewModel CreateProjectSelectionViewModel
        {
            get
            {
                var viewModel = new ProjectTaskSelectionViewModel(null, null, null, Mode.ProjectSelection);
                if (!IsDesignMode) viewModel.Initialize();
                return viewModel;
            }
        }

        public Mode SelectionMode
        {
            get { return GetPropertyValue(() => SelectionMode); }
            set { SetPropertyValue(() => SelectionMode, value); }
        }

        public virtual ObservableCollection<ProjectItem> Projects
        {
            get { return GetPropertyValue(() => Projects); }
            set
            {
                // When the list changes, the current project is matched by Id so the selection
                // refers to an instance in the new list. If no project matches, the first project
                // is taken, or null for an empty list. Assigning CurrentProject here also runs the
                // full project-change path.
                if (!SetPropertyValue(() => Projects, value))
                    return;
                if (CurrentProject != null && Projects != null)
                    CurrentProject = Projects.FirstOrDefault(project => project.Id == CurrentProject.Id) ?? Projects.FirstOrDefault();
            }
        }

        public ObservableCollection<TaskItem> CommonTasks
        {
            get { return GetPropertyValue(() => CommonTasks); }
            set { SetPropertyValue(() => CommonTasks, value); }
        }

        public DateTime? ReferenceDate
        {
            get { return GetPropertyValue(() => ReferenceDate); }
            set { SetPropertyValue(() => ReferenceDate, value); }
        }

        public bool IsInCoverage
        {
            get { return GetPropertyValue(() => IsInCoverage); }
            set { SetPropertyValue(() => IsInCoverage, value); }
        }

        public virtual ProjectItem CurrentProject
        {
            get { return GetPropertyValue(() => CurrentProject); }
            set
            {
                bool projectChanged;

                // A value that is not in Projects by reference is replaced by the list item with
                // the same Id, so the selection always refers to a list entry; with no Id match it
                // is appended to Projects. This needs Projects set whenever a non-null value is
                // assigned.
                if (value != null && !Projects.Contains(value))
                {
                    var project = Projects.FirstOrDefault(p => p.Id == value.Id);
                    if (project != null)
                    {
                        projectChanged = SetPropertyValue(() => CurrentProject, project);
                    }
                    else
                    {
                        Projects.Add(value);
                        projectChanged = SetPropertyValue(() => CurrentProject, value);
                    }
                }
                else
                {
                    projectChanged = SetPropertyValue(() => CurrentProject, value);
                }
                // The callback runs first, then the task rebuild, then RefreshContent, so
                // RefreshContent sees the new task list. UpdateTasks runs even for an unchanged
                // project, with changed false so it keeps the current task.
                if (projectChanged) OnProjectChanged?.Invoke(CurrentProject);
                UpdateTasks(projectChanged);
                if (projectChanged) RefreshContent();
            }
        }

        public bool IsTaskSwitchEnabled
        {
            // Tasks can be switched unless a selected project is supplementary. The setter stores
            // a value the getter never reads; the change notice comes from the CurrentProject
            // registration in Initialize.
            get { return CurrentProject == null || !CurrentProject.IsSupplementary; }
            set { SetPropertyValue(() => IsTaskSwitchEnabled, value); }
        }

        public virtual ObservableCollection<TaskItem> Tasks
        {
            get { return GetPropertyValue(() => Tasks); }
            set
            {
                // Stores a new collection sorted by Description, and a null value stays null. Both
                // notices are raised even when the stored value did not change.
                SetPropertyValue(() => Tasks, value?.OrderBy(t => t.Description).ToObservableCollection());
                OnPropertyChanged(() => TaskVisibility, true);
                OnPropertyChanged(() => IsTaskEnabled, true);
            }
        }

        public virtual TaskItem CurrentTask
        {
            get { return GetPropertyValue(() => CurrentTask); }
            set
            {
                // The callback and RefreshContent run only on an actual change; the remove command
                // assigns null, so the callback then receives null.
                if (!SetPropertyValue(() => CurrentTask, value))
                    return;
                OnTaskChanged?.Invoke(value);

                RefreshContent();
            }
        }

        public Visibility TaskVisibility
        {
            get { return (Tasks != null && Tasks.Count > 0) ? Visibility.Visible : Visibility.Collapsed; }
        }

        public bool IsTaskEnabled
        {
            get { return Tasks != null && Tasks.Count > 0; }
        }

        public ICommand RemoveTasksCommand
        {
            get { return GetPropertyValue(() => RemoveTasksCommand); }
            set { SetPropertyValue(() => RemoveTasksCommand, value); }
        }

        /// <summary>
        /// Builds the task list for CurrentProject: common tasks first unless the project opts out,
        /// then the project's active tasks, and the Tasks setter sorts them. With changed false the
        /// previous CurrentTask is kept; with changed true the project's default task is chosen.
        /// Returns without touching Tasks when the project or its ProjectBacking is null.
        /// </summary>
        protected internal virtual void UpdateTasks(bool changed)
        {
            if (SelectionMode == Mode.ProjectSelection)
                return;

            TaskItem previousTask = !changed ? CurrentTask : null;

            var project = CurrentProject;
            if (project == null || project.ProjectBacking == null)
                return;

            var tasks = new ObservableCollection<TaskItem>();
            if (CommonTasks != null && !project.DontInheritCommonTasks)
                tasks = CommonTasks.ToObservableCollection();
            if (project.Tasks != null)
                tasks = tasks.Concat(project.Tasks.Where(task => task.TaskLifeCycle == TaskLifeCycle.Active)).ToObservableCollection();

            // The update runs through Dispatch and the calling thread blocks on the handle until
            // it finishes, so Tasks and CurrentTask are already updated when UpdateTasks returns.
            var waitHandle = new AutoResetEvent(false);
            Dispatch(() =>
            {
                Tasks = tasks;
                if (previousTask != null)
                {
                    if (Tasks.FirstOrDefault(t => t.Id == previousTask.Id) == null)
                    {
                        // The kept task is added straight to the sorted collection, so it goes at
                        // the end rather than in Description order, and no Tasks setter notice is
                        // raised for it.
                        var waitEvent = new AutoResetEvent(false);
                        Dispatch(() =>
                        {
                            Tasks.Add(previousTask);
                            waitEvent.Set();
                        });
                        waitEvent.WaitOne();
                    }
                    CurrentTask = previousTask;
                }
                else
                {
                    // Example: with DefaultTaskId 7 and tasks with Ids 3 and 7, task 7 is chosen;
                    // with no Id 7, the first task in Description order is chosen; with an empty
                    // list, null.
                    CurrentTask = Tasks.FirstOrDefault(t => t.Id == project.ProjectBacking.DefaultTaskId) ?? Tasks.FirstOrDefault();
                }
                waitHandle.Set();
            });
            waitHandle.WaitOne();
        }

        public virtual void CanExecuteRemoveTasksCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public void ExecuteRemoveTasksCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            CurrentTask = null;
        }

        public override void Initialize()
        {
            base.Initialize();

            // Today stays the reference date until InitializePage supplies one from the navigation
            // data.
            ReferenceDate = TimeHelper.Today;

            RemoveTasksCommand = RegisterCommand(
                ExecuteRemoveTasksCommand,
                CanExecuteRemoveTasksCommand,
                true);

            // Ties each derived, read-only property to its source, so replacing the source also
            // notifies the derived one.
            AddPropertyChangedNotification(() => Tasks,
                () => TaskVisibility);
            AddPropertyChangedNotification(() => Tasks,
                () => IsTaskEnabled);

            AddPropertyChangedNotification(() => CurrentProject,
                () => IsTaskSwitchEnabled);
          
        }

        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // Other navigation payloads leave the page data unchanged after the base setup.
            if (!(extraData is NavigateToProjectTaskSelectionBase navigationData))
                return;

            // Must be set before SetOnlyProjects, because the project filter reads ReferenceDate.
            ReferenceDate = navigationData.ReferenceDate;

            CommonTasks = navigationData.CommonTasks
                .Where(t => t.TaskLifeCycle == TaskLifeCycle.Active).ToObservableCollection();

            SetOnlyProjects(navigationData.Projects);
        }

        /// <summary>
        /// The unfiltered list from the last SetOnlyProjects call, kept beside the date-filtered
        /// Projects.
        /// </summary>
        protected ObservableCollection<ProjectItem> OriginalProjects { get; private set; }

        public virtual void SetOnlyProjects(ObservableCollection<ProjectItem> newProjects)
        {
            if (newProjects == null) 
                return;

            // Storing through SetPropertyValue bypasses the Projects setter, so CurrentProject is
            // not matched again and no project-change work runs. A null argument leaves both lists
            // as they were.
            OriginalProjects = newProjects;
            SetPropertyValue(() => Projects, newProjects.Where(p=> p.IsValidForReferenceDate(ReferenceDate)).ToObservableCollection());
        }

        public override Dictionary<string, string> ValidateViewModel()
        {
            var dictionary = base.ValidateViewModel();

            // A missing project adds an error under the key CurrentProject; a task is not
            // required.
            if (CurrentProject == null)
                dictionary.Add("CurrentProject", string.Format(CoreStrings.MandatoryField, EditTimeEntryStrings.Project));

            return dictionary;
        }

        /// <summary>
        /// Called after a real project or task change and empty here; overriding classes can react
        /// to selection changes through it.
        /// </summary>
        protected virtual void RefreshContent()
        {
        }
    }
}
