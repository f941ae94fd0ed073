/*
 * Navigation request for editing the time entry that is currently being logged, with the entry's
 * LogonTime as the base's reference date. The constructor makes sure the entry's project and task
 * can appear in the selection lists. If the project is not among Projects, the "NN" placeholder is
 * dropped and a supplementary project built from the entry's id and name is added. If the entry
 * has a task that neither the common tasks nor that project's tasks contain, an active task with
 * the entry's id and name is added to the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Enums.Projects;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditActiveTimeEntry
        : NavigateToProjectTaskSelectionBase
    {
        public NavigateToEditActiveTimeEntry(ActiveTimeEntryDto entry, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, IEnumerable<CustomerItem> customers, TpAuthentication authentication)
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

                // Every item created here takes its client registry from the IoC kernel, so the
                // kernel must be set up before this event is built.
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
                // Common tasks are searched before the project's own tasks, so a common task with
                // the same id counts as found and nothing is added.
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
                    // The task goes to the selected project, which may be the supplementary one
                    // just created with an empty task list.
                    selectedProject.Tasks.Add(existingTask);
                }
            }

            Authentication = authentication;
            Customers = customers.ToObservableCollection();
        }

        public ActiveTimeEntryDto TimeEntry { private set; get; }

        public TpAuthentication Authentication { private set; get; }

        public System.Collections.ObjectModel.ObservableCollection<CustomerItem> Customers { private set; get; }
    }
}
