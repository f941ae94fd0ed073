/*
 * Navigation request for adding a customer; it carries the authentication through its base and a
 * settable Customer the receiving side can fill.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.CustomerService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToAddCustomer
        : TpNavigationEvent
    {
        public NavigateToAddCustomer(TpAuthentication authentication)
        : base(authentication)
        { 

        } 

        public CustomerDto Customer { get; set; }
    }
}
