/*
 * Carries the data the project assignment page needs for the running entry: the entry for editing
 * plus the retroactive assignment settings.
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

    /// <summary>
    /// Assigns the running (active) entry's time to projects. Like NavigateToProjectAssignment,
    /// but for the active entry, which has no logoff time yet; CloseActiveTimeEntry ends the
    /// logging when the assignment is confirmed.
    /// </summary>
    public class NavigateToActiveProjectAssignment : NavigateToEditTimeEntry
    {
        /// <summary>
        /// The base receives ObjectHelper.BinaryClone of the entry rather than the passed object,
        /// while AccountingProjectId comes from the passed entry.
        /// </summary>
        public NavigateToActiveProjectAssignment(
            TimeEntryDto activeTimeEntry,
            IEnumerable<ProjectItem> projects,
            IEnumerable<TaskItem> commonTasks,
            IEnumerable<CustomerItem> customers,
            TpAuthentication authentication,
            RetroactiveProjectAssignmentDto retroactiveProjectAssignmentDto,
            bool closeActiveTimeEntry) : base(
                ObjectHelper.BinaryClone(activeTimeEntry), projects, commonTasks, customers, authentication)
        {
            // The project the running entry is booked on, kept from the passed entry before any
            // edits.
            AccountingProjectId = activeTimeEntry.ProjectId;
            // Taken from MinimumUnassignedTimeInMinutes, so the value is in minutes.
            MinimumRemainingTime = retroactiveProjectAssignmentDto.MinimumUnassignedTimeInMinutes;
            RetroactiveProjectAssignmentDto = retroactiveProjectAssignmentDto;
            // When true, logging ends once the assignment is confirmed.
            CloseActiveTimeEntry = closeActiveTimeEntry;
        }

        public Guid AccountingProjectId { get; }

        public int MinimumRemainingTime { get; }

        public RetroactiveProjectAssignmentDto RetroactiveProjectAssignmentDto { get; }

        public bool CloseActiveTimeEntry { get; }
    }
}
