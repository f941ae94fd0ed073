/*
 * Request for picking a project, starting from the current project id and an optional reference
 * date that cannot change; DialogResult, SelectedProjectId and Result stay settable for the
 * handler to report back.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectProject
    {
        public NavigateToSelectProject(Guid currentlySelectedProjectId,
            DateTime? referencedate)
        {
            SelectedProjectId = currentlySelectedProjectId;
            ReferenceDate = referencedate;
        }

        public DateTime? ReferenceDate { get; private set; }       

        public bool DialogResult { get; set; }

        public Guid SelectedProjectId { get; set; }

        public ProjectDto Result { get; set; }
    }
}
