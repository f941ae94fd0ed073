/*
 * Extends the customer picker with a project. The customer id goes through the base, the project
 * id is kept in SelectedProjectId, and ProjectResult is left for the handler to fill with the
 * chosen project next to the inherited Result.
 */
using System;
using TellaLin.Core.Services.ProjectService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectCustomerAndProject
        : NavigateToSelectCustomer
    {
        public NavigateToSelectCustomerAndProject(Guid currentlySelectedCustomerId, Guid currentlySelectedProjectId) 
            : base(currentlySelectedCustomerId)
        {
            SelectedCustomerId = currentlySelectedCustomerId;
            SelectedProjectId = currentlySelectedProjectId;
        }

        public Guid SelectedProjectId { get; set; }

        public ProjectDto ProjectResult { get; set; }
    }
}
