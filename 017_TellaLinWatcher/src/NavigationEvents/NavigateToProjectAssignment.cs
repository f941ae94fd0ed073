/*
 * Navigation message for assigning the active time entry to a project, built on
 * NavigateToEditTimeEntry. The base receives ObjectHelper.BinaryClone of the entry, not the entry
 * passed in. The ids are then cleared on the base's TimeEntry, so the page starts with no project
 * or task, while AccountingProjectId keeps the former project. RetroactiveProjectAssignmentDto is
 * kept whole alongside the copied minimum.
 */
namespace TellaLin.Watcher.NavigationEvents
{
    using System;
    using System.Collections.Generic;

    using PrilaVia.Utils;

    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ConfigurationService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Wpf.Common.UI.Entities;
    using TellaLin.Wpf.Common.UI.NavigationEvents;

    public class NavigateToProjectAssignment : NavigateToEditTimeEntry
    {
        public NavigateToProjectAssignment(
            TimeEntryDto activeTimeEntry, 
            IEnumerable<ProjectItem> projects, 
            // ReSharper disable once SuggestBaseTypeForParameter
            IEnumerable<TaskItem> commonTasks, 
            IEnumerable<CustomerItem> customers, 
            TpAuthentication authentication,
            RetroactiveProjectAssignmentDto retroactiveProjectAssignmentDto) : base(
                ObjectHelper.BinaryClone(activeTimeEntry), projects, commonTasks, customers, authentication)
        {
            // The original project is kept before both ids are reset to Guid.Empty.
            AccountingProjectId = TimeEntry.ProjectId;
            TimeEntry.ProjectId = Guid.Empty;
            TimeEntry.TaskId = Guid.Empty;

            // Copied unchanged from MinimumUnassignedTimeInMinutes.
            MinimumRemainingTime = retroactiveProjectAssignmentDto.MinimumUnassignedTimeInMinutes;
            RetroactiveProjectAssignmentDto = retroactiveProjectAssignmentDto;
        }

        public Guid AccountingProjectId { get; }

        public int MinimumRemainingTime { get; }

        public RetroactiveProjectAssignmentDto RetroactiveProjectAssignmentDto { get; }
    }
}
