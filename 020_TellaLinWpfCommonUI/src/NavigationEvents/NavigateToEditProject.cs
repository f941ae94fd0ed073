/*
 * Navigation request for editing the project with ProjectId; Result is left open for the handler
 * to return the saved project, beside the inherited DialogResult.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditProject
       : TpNavigationEvent
    {
        public NavigateToEditProject(TpAuthentication authentication, Guid projectId)
            : base(authentication)
        {
            ProjectId = projectId;
        }

        public Guid ProjectId { get; set; }

        public ProjectDto Result { get; set; }
    }
}
