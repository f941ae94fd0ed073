/*
 * Carries the customer, project and task ids and a description for a recording; all are read-only
 * after construction. The constructor takes project, task, then customer id, which differs from
 * the property order.
 */
namespace TellaLin.Watcher.Events
{
    using System;

    using TellaLin.Core.Services.ProjectService.Dto;

    public class StartRecordingEvent
    {
        public StartRecordingEvent(Guid projectId, Guid taskId, Guid customerId, string description)
        {
            ProjectId = projectId;
            TaskId = taskId;
            Description = description;
            CustomerId = customerId;
        }

        public Guid CustomerId { get; private set; }

        public Guid ProjectId { get; private set; }

        public Guid TaskId { get; private set; }

        public string Description { get; private set; }
    }
}
