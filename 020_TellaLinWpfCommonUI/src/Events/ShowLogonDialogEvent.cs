/*
 * Extends NavigateToStartupUserProfile, passing all three constructor arguments to its base
 * unchanged. It adds a settable Task of ContentDialogResult, which the constructor leaves null
 * until some holder assigns it.
 */
using System;
using System.Threading.Tasks;
using ModernWpf.Controls;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Enums.Core;
using TellaLin.Wpf.Common.UI.NavigationEvents;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class ShowLogonDialogEvent : NavigateToStartupUserProfile
    {
        public ShowLogonDialogEvent(
            TpAuthentication authentication,
            RememberUser rememberUser,
            Action<TpAuthentication, Guid, bool?> afterAction)
            : base(authentication, rememberUser, afterAction)
        {
        }

        public Task<ContentDialogResult> DialogResult { get; set; }
    }
}
