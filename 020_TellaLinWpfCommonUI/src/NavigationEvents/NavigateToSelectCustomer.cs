/*
 * Request for picking a customer, starting from the currently selected id; the handler reports
 * back through DialogResult, SelectedCustomerId and Result, all settable.
 */
using System;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToSelectCustomer
    {
        public NavigateToSelectCustomer(Guid currentlySelectedCustomerId)
        {
            SelectedCustomerId = currentlySelectedCustomerId;
        }

        public bool DialogResult { get; set; }

        public Guid SelectedCustomerId { get; set; }
          
        public CustomerDto Result { get; set; }
    }
}
