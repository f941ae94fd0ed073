/*
 * Navigation message whose only state is a settable boolean result.
 */
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Wpf.Common.UI.NavigationEvents {
    public class NavigateToCreateDatabase {
        public bool Result { get; set; }
    }
}
