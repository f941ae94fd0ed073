/*
 * Carries a chosen project together with the Guid of the edit context it belongs to; both are
 * fixed at construction.
 */
namespace TellaLin.Watcher.Events
{
    using System;

    using TellaLin.Core.Services.ProjectService.Dto;

    public class ApplyProjectEvent
    {
        public ApplyProjectEvent(Guid editContext, ProjectDto project)
        {
            Context = editContext;
            Project = project;
        }

        public Guid Context { get; private set; }

        public ProjectDto Project { get; private set; }
    }
}
