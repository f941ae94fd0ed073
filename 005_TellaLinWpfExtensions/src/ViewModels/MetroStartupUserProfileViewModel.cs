/*
 * Startup user-profile view model that publishes a HideMenuItemsRequest before the base
 * change-to-login command runs. It offers the same case-insensitive list-picker filter as the
 * logging view model.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Metro.Wpf.Events;
using PrilaVia.Utils.Logging;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.ViewModels;
using System.Linq;
using System.Windows.Input;

namespace TellaLin.Wpf.Extensions.ViewModels
{
    public abstract class MetroStartupUserProfileViewModel : StartupUserProfileViewModel
    {
        public ListPickerFilterDelegate FilterDelegate { get; } = FilterStatic;

        /// <summary>
        /// Both constructors pass the key list to the base and then assign it to ApplicationKeys
        /// again.
        /// </summary>
        protected MetroStartupUserProfileViewModel(List<string> applicationKeys)
            : base(applicationKeys)
        {
            ApplicationKeys = applicationKeys;
        }

        protected MetroStartupUserProfileViewModel(List<string> applicationKeys, IClientRegistry clientRegistry, ITechLogService techLogService)
            : base(applicationKeys, clientRegistry, techLogService)
        {
            ApplicationKeys = applicationKeys;
        }

        public override void ExecuteChangeToLoginCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            base.ExecuteChangeToLoginCommand(sender, eventArgs);
        }

        /// <summary>
        /// A null or empty filter matches all items. Otherwise a lowercase substring test in the
        /// current UI culture decides; for example, "Bob" with filter "O" matches.
        /// </summary>
        private static bool FilterStatic(string text, string filter)
        {
            return string.IsNullOrEmpty(filter)
                || text.ToLower(CultureInfo.CurrentUICulture).Contains(filter.ToLower(CultureInfo.CurrentUICulture));
        }
    }
}
