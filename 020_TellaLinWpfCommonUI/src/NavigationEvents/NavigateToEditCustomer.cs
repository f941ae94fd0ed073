/*
 * Navigation request for editing the customer with CustomerId; the handler can put the edited
 * customer in Result and set the inherited DialogResult.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToEditCustomer
        : TpNavigationEvent
    {
        public NavigateToEditCustomer(TpAuthentication authentication, Guid customerId)
           : base(authentication)
        {
            CustomerId = customerId;
        }

        public Guid CustomerId { get; set; }

        public CustomerDto Result { get; set; }
    }
}
