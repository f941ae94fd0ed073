/*
 * Navigation message for the open project assignment page. It carries the retroactive assignment
 * settings, the open time entries, and the project, common-task and customer lists; authentication
 * goes to the TpNavigationEvent base. Each sequence is copied into a List at construction, so it
 * is enumerated once, and later changes to the source are not seen. A null sequence makes ToList
 * throw ArgumentNullException.
 */
namespace TellaLin.Watcher.NavigationEvents
{
    using System.Collections.Generic;
    using System.Linq;
    
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ConfigurationService.Dto;
    using TellaLin.Core.Services.TimeEntryService.Dto;
    using TellaLin.Wpf.Common.UI.Entities;
    using TellaLin.Wpf.Common.UI.NavigationEvents;

    public class NavigateToOpenProjectAssignment : TpNavigationEvent
    {
        public NavigateToOpenProjectAssignment(
            RetroactiveProjectAssignmentDto retroactiveProjectAssignment,
            IEnumerable<TimeEntryDto> openProjectAssignments,
            IEnumerable<ProjectItem> projects,
            // ReSharper disable once SuggestBaseTypeForParameter
            IEnumerable<TaskItem> commonTasks,
            IEnumerable<CustomerItem> customers,
            TpAuthentication authentication) : base(authentication)
        {
            RetroactiveProjectAssignment = retroactiveProjectAssignment;
            OpenProjectAssignments = openProjectAssignments.ToList();
            Projects = projects.ToList();
            CommonTasks = commonTasks.ToList();
            Customers = customers.ToList();
        }

        public List<CustomerItem> Customers { get; }

        public List<TaskItem> CommonTasks { get; }

        public List<ProjectItem> Projects { get; }

        public List<TimeEntryDto> OpenProjectAssignments { get; }

        public RetroactiveProjectAssignmentDto RetroactiveProjectAssignment { get; }
    }
}
