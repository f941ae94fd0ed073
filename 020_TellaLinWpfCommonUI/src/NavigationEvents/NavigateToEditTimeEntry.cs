/*
 * Navigation request for editing a saved time entry, with the entry's LogonTime as the base's
 * reference date. Before the lists are shown, the constructor adds whatever the entry refers to
 * but the lists lack. That is a supplementary project named after the entry, which replaces the
 * "NN" placeholder if one exists, and an active task with the entry's task id and name. For
 * example, an entry whose project id is absent and whose task id is found nowhere leaves Projects
 * without the placeholder and with one new project holding exactly that one task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditTimeEntry
        : NavigateToProjectTaskSelectionBase
    {
        public NavigateToEditTimeEntry(TimeEntryDto entry, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, IEnumerable<CustomerItem> customers, TpAuthentication authentication)
            : base(projects, commonTasks, entry.LogonTime)
        {
            TimeEntry = entry;

            var selectedProject = Projects.FirstOrDefault(project => project.Id == entry.ProjectId);
            if (selectedProject == null)
            {
                // this situation might occur if the user selects the edit action after having selected the
                // manual project selection mode but before confirming this selection
                var placeHolderProject = Projects.FirstOrDefault(p => p.Name == "NN");
                if (placeHolderProject != null)
                {
                    Projects.Remove(placeHolderProject);
                }

                // The client registry comes from the IoC kernel, which must be configured before
                // this constructor runs.
                selectedProject = new ProjectItem(IoC.Kernel.Get<IClientRegistry>())
                {
                    Id = entry.ProjectId,
                    Name = entry.ProjectName,
                    Tasks = new System.Collections.ObjectModel.ObservableCollection<TaskItem>(),
                    IsSupplementary = true
                };
                Projects.Add(selectedProject);
            }

            if (entry.TaskId != Guid.Empty)
            {
                // Common tasks are checked first; a match there or in the project's own tasks
                // means no new task is added.
                var existingTask =
                    CommonTasks.Concat(selectedProject.Tasks).FirstOrDefault(task => task.Id == entry.TaskId);

                if (existingTask == null)
                {
                    existingTask = new TaskItem(IoC.Kernel.Get<IClientRegistry>())
                    {
                        Id = entry.TaskId,
                        Description = entry.TaskName,
                        TaskLifeCycle = TaskLifeCycle.Active
                    };
                    selectedProject.Tasks.Add(existingTask);
                }
            }

            Authentication = authentication;
            Customers = customers.ToObservableCollection();
        }

        public TimeEntryDto TimeEntry { private set; get; }

        public TpAuthentication Authentication { private set; get; }

        public System.Collections.ObjectModel.ObservableCollection<CustomerItem> Customers { private set; get; }
    }
}
