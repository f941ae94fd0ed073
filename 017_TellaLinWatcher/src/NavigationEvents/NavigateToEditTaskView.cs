/*
 * Navigation message for the task editor, carrying the edit context Guid. Task is set only through
 * the second constructor and stays null with the first.
 */
namespace TellaLin.Watcher.NavigationEvents
{
    using System;

    using TellaLin.Core.Services.ProjectService.Dto;

    public class NavigateToEditTaskView
    {
        public NavigateToEditTaskView(Guid editContext)
        {
            Context = editContext;
        }

        public NavigateToEditTaskView(Guid editContext, TaskDto task)
        {
            Task = task;
            Context = editContext;
        }

        public TaskDto Task { get; private set; }

        public Guid Context { get; private set; }
    }
}
