/*
 * Navigation request for creating a project: the life cycle given at construction is fixed, while
 * Result stays settable so the handler can hand back the created project.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Enums.Projects;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToCreateProject
        : TpNavigationEvent
    {
        public NavigateToCreateProject(TpAuthentication authentication, ProjectLifeCycle projectLifeCycle)
           : base(authentication)
        {
            ProjectLifeCycle = projectLifeCycle;
        }

        public ProjectLifeCycle ProjectLifeCycle { get; }

        public ProjectDto Result { get; set; }
    }
}
