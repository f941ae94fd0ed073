/*
 * Extends the logging view model so that the start, pause, stop and cancel recording commands each
 * publish a HideMenuItemsRequest and then run the base handler. It also exposes a case-insensitive
 * text filter for list pickers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using TellaLin.Metro.Wpf.Controls.AppBar;
using System.Linq;
using System.Windows.Input;
using TellaLin.Metro.Wpf.Controls.Picker;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.ViewModels;

namespace TellaLin.Wpf.Extensions.ViewModels
{
    public abstract class MetroLoggingViewModel : LoggingViewModel
    {
        /// <summary>
        /// Delegate created once from FilterStatic, for a list picker's filter to bind to.
        /// </summary>
        public ListPickerFilterDelegate FilterDelegate { get; } = FilterStatic;

        [ExcludeFromCodeCoverage]
        protected MetroLoggingViewModel(IClientRegistry clientRegistry, double workTimerInterval)
            : base(clientRegistry, workTimerInterval)
        {
        }

        public override void ExecuteStartRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The hide request is published before the base command runs, so menu items are asked
            // to close before the recording state changes.
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            base.ExecuteStartRecordingCommand(sender, eventArgs);
        }

        public override void ExecutePauseRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            base.ExecutePauseRecordingCommand(sender, eventArgs);
        }

        public override void ExecuteStopRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            base.ExecuteStopRecordingCommand(sender, eventArgs);
        }

        public override void ExecuteCancelRecordingCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new HideMenuItemsRequest());
            base.ExecuteCancelRecordingCommand(sender, eventArgs);
        }

        /// <summary>
        /// A null or empty filter matches every item. Otherwise both strings are lowercased in the
        /// current UI culture and a substring test decides; for example, text "Alpha" with filter
        /// "PH" becomes "alpha" containing "ph", which is true.
        /// </summary>
        private static bool FilterStatic(string text, string filter)
        {
            return string.IsNullOrEmpty(filter)
                || text.ToLower(CultureInfo.CurrentUICulture).Contains(filter.ToLower(CultureInfo.CurrentUICulture));
        }
    }
}
