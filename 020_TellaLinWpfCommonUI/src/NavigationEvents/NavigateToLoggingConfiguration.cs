/*
 * Navigation request for the logging configuration, carrying the settings and the authentication.
 * The project and task lists go to the base without a reference date, so ReferenceDate stays null,
 * and a null list becomes an empty collection there. Both values here are set once in the
 * constructor.
 */
using System.Collections.Generic;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.TimeEntryLoggingService.Dto;
using TellaLin.Wpf.Common.UI.Entities;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToLoggingConfiguration
        : NavigateToProjectTaskSelectionBase
    {
        public NavigateToLoggingConfiguration(LoggingSettingsDto settings, TpAuthentication authentication,
            IEnumerable<ProjectItem> projects, IEnumerable<TaskItem> commonTasks)
            : base(projects, commonTasks)
        {
            Setttings = settings;
            Authentication = authentication;
        }

        public TpAuthentication Authentication { get; private set; }

        public LoggingSettingsDto Setttings { get; private set; }
    }
}
