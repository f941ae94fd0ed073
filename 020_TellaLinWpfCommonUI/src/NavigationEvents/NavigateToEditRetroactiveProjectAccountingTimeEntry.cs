/*
 * Edit request for a time entry that adds ReplaceWithBreakId to everything the base edit request
 * sets up. The base constructor runs first, so the project and task lists are already adjusted for
 * the entry before the break id is stored.
 */
using System;
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditRetroactiveProjectAccountingTimeEntry
        : NavigateToEditTimeEntry
    {
        public NavigateToEditRetroactiveProjectAccountingTimeEntry(TimeEntryDto entry, IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks, IEnumerable<CustomerItem> customers, TpAuthentication authentication, Guid replaceWithBreakId)
            : base(entry, projects, commonTasks, customers, authentication)
        {
            ReplaceWithBreakId = replaceWithBreakId;
        }
        public Guid ReplaceWithBreakId { get; }
    }
}
