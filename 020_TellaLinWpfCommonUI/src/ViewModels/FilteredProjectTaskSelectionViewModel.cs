/*
 * Keeps filtered collection views over the task and project lists of a project/task selection view
 * model. It rebuilds each view whenever its list is replaced and ties the filter text to the
 * current selection. Replacing Projects recreates ProjectFilterView and picks a current project
 * again by Id. Setting CurrentProject sets ProjectFilter to its name, reloads tasks through
 * UpdateTasks, and refreshes content when the selection changed; setting CurrentTask likewise sets
 * TaskFilter to its description. Both filter predicates read the filter property each time the
 * view evaluates them rather than capturing a copy of the text.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;

using PrilaVia.Utils.Logging;

using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
    public class FilteredProjectTaskSelectionViewModel : ProjectTaskSelectionViewModel
    {
        public FilteredProjectTaskSelectionViewModel(IClientRegistry clientRegistry,
                                                     ITechLogService techLogService,
                                                     IEventAggregator eventAggregator, Mode selectionMode)
            : base(clientRegistry, techLogService, eventAggregator, selectionMode)
        {

        }
        /// <summary>
        /// Builds the view model with no registry, log service or aggregator in task-selection
        /// mode; Initialize runs only outside design mode, so a designer gets an uninitialized
        /// instance.
        /// </summary>
        public static FilteredProjectTaskSelectionViewModel CreateFilteredProjectTaskSelectionViewModel
        {
            get
            {
                var result = new FilteredProjectTaskSelectionViewModel(null, null,null, ProjectTaskSelectionViewModel.Mode.ProjectTaskSelection);
                if (IsDesignMode == false)
                {
                    result.Initialize();
                }
                return result;
            }
        }
        /// <summary>
        /// Same as the task factory above, but in project-only selection mode.
        /// </summary>
        public static FilteredProjectTaskSelectionViewModel CreateFilteredProjectSelectionViewModel
        {
            get
            {
                var result = new FilteredProjectTaskSelectionViewModel(null, null,null, ProjectTaskSelectionViewModel.Mode.ProjectSelection);
                if (IsDesignMode == false)
                {
                    result.Initialize();
                }
                return result;
            }
        }

        public ICollectionView TasksFilterView
        {
            get { return GetPropertyValue(() => TasksFilterView); }
            set { SetPropertyValue(() => TasksFilterView, value); }
        }

        public ICollectionView ProjectFilterView
        {
            get { return GetPropertyValue(() => ProjectFilterView); }
            set { SetPropertyValue(() => ProjectFilterView, value); }
        }
        public override ObservableCollection<TaskItem> Tasks
        {
            get => base.Tasks;
            set
            {
                base.Tasks = value;
                Dispatch(() =>
                         {
                             // GetDefaultView returns the single default view WPF keeps for this
                             // collection instance, so the filter set here applies to every
                             // binding using that default view; a new Tasks collection gets a new
                             // view and needs the filter set again.
                             TasksFilterView = CollectionViewSource.GetDefaultView(Tasks);
                             TasksFilterView.Filter = (up) => (up as TaskItem).IsValueAccepted(TaskFilter);
                         });
            }
        }

        /// <summary>
        /// Replacing the project list by this path also rebuilds ProjectFilterView with the
        /// project-name filter, as the Projects setter does.
        /// </summary>
        public override void SetOnlyProjects(ObservableCollection<ProjectItem> newProjects)
        {
            base.SetOnlyProjects(newProjects);
            Dispatch(() =>
                     {
                         ProjectFilterView = CollectionViewSource.GetDefaultView(Projects);
                         ProjectFilterView.Filter = (up) => (up as ProjectItem).IsValueAccepted(ProjectFilter);
                     });
        }
        public override ObservableCollection<ProjectItem> Projects
        {
            get => base.Projects;
            set
            {
                // Returning early when SetPropertyValue reports no change leaves the current
                // project and the filter view as they are.
                var setPropertyValue = SetPropertyValue(() => Projects, value);
                if(setPropertyValue == false)
                {
                    return;
                }

                if (Projects != null)
                {
                    Dispatch(() =>
                             {
                                 ProjectFilterView = CollectionViewSource.GetDefaultView(Projects);
                                 ProjectFilterView.Filter = (up) => (up as ProjectItem).IsValueAccepted(ProjectFilter);
                             });
                }
                else
                {
                    // Cleared directly rather than through Dispatch, since there is no collection
                    // to build a view from.
                    ProjectFilterView = null;
                }

                // Keeps the selection across list replacements by matching on Id: if the current
                // project has Id 5 and the new list holds a project with Id 5, that new instance
                // becomes current; otherwise the first project is chosen, and an empty list gives
                // null.
                if (CurrentProject != null && Projects != null)
                {
                    CurrentProject = Projects.FirstOrDefault((ProjectItem project) => project.Id == CurrentProject.Id) ??
                                     Projects.FirstOrDefault();
                }
                else
                {
                    CurrentProject = Projects?.FirstOrDefault();
                }
            }
        }

        public override ProjectItem CurrentProject
        {
            get => base.CurrentProject;
            set
            {
                bool projectWasUpdated;
                // Through this setter the stored project is null or an instance held in Projects:
                // a value not contained is swapped for the list's project with the same Id, and if
                // no project has that Id the value is appended to Projects first.
                if(value == null 
                   || Projects.Contains(value))
                {
                    projectWasUpdated = SetPropertyValue(() => CurrentProject, value);
                }
                else
                {
                    // we have to find the reference equal project in the projects list
                    var valueInProjects = Projects.FirstOrDefault((ProjectItem p) => p.Id == value.Id);

                    if(valueInProjects != null)
                    {
                        projectWasUpdated =
                                SetPropertyValue(() => CurrentProject, valueInProjects);
                    }
                    else
                    {
                        Projects.Add(value);
                        projectWasUpdated =
                                SetPropertyValue(() => CurrentProject, value);
                    }
                }

                // Runs even when the selection did not change, so the project filter follows the
                // current project's name and becomes null with no selection.
                ProjectFilter = CurrentProject?.Name;

                // UpdateTasks is told whether the project changed, while RefreshContent runs only
                // on a change.
                UpdateTasks(projectWasUpdated);
                if (projectWasUpdated)
                {
                    RefreshContent();
                }
            }
        }


        public override TaskItem CurrentTask
        {
            get => base.CurrentTask;
            set
            {
                base.CurrentTask = value;
                // The task filter follows the current task's description and becomes null when no
                // task is selected.
                TaskFilter = CurrentTask?.Description;
            }
        }


        public string ProjectFilter
        {
            get { return GetPropertyValue(() => ProjectFilter); }
            set { SetPropertyValue(() => ProjectFilter, value); }
        }

        public string TaskFilter
        {
            get { return GetPropertyValue(() => TaskFilter); }
            set { SetPropertyValue(() => TaskFilter, value); }
        }
    }
}
