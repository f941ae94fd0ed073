/*
 * Carries a chosen task with the Guid of the edit context it belongs to; both values are fixed at
 * construction.
 */
namespace TellaLin.Watcher.Events
{
    using System;

    using TellaLin.Core.Services.ProjectService.Dto;

    public class ApplyTaskEvent
    {
        public ApplyTaskEvent(Guid editContext, TaskDto task)
        {
            Context = editContext;
            Task = task;
        }

        public Guid Context { get; private set; }

        public TaskDto Task { get; private set; }
    }
}
