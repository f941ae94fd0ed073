using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using ModernWpf;

namespace TellaLin.Wpf.Common.UI.AutomationPeer
{
    /// <summary>
    /// Helper to create customizable automation peers.
    /// </summary>
    public static class AutomationPeerHelper
    {
        /// <summary>
        /// Registers for the combo boxes inside the given control the event when a selection changed, so that an automation event gets raised.
        /// </summary>
        public static void CreateAutomationPeer(object sender, RoutedEventArgs e)
        {
            // Senders that are not dependency objects have no visual tree to search, so nothing is
            // registered.
            var dependencyObject = sender as DependencyObject;

            if (dependencyObject == null)
                return;

            // ToList snapshots the descendants before handlers are attached. Each call adds
            // another handler, so calling twice for one control announces each change twice.
            foreach (var combobox in dependencyObject.FindDescendants<ComboBox>().ToList())
            {
                combobox.SelectionChanged += OnRaiseAutomationEvent;
            }
        }

        /// <summary>
        /// Raise the automation event for the respective control. I.e. if a combo box triggers the event, this event triggers the raise automation event of the combo box.
        /// </summary>
        private static void OnRaiseAutomationEvent(object sender, SelectionChangedEventArgs e)
        {
            var source = sender as UIElement;
            if (source == null)
                return;

            var combobox = sender as ComboBox;
            // Selection changes made while the combo box is still loading or initializing are not
            // announced.
            if (combobox == null || !combobox.IsLoaded || !combobox.IsInitialized)
                return;
            var peerEdit = UIElementAutomationPeer.FromElement(source) as ComboBoxAutomationPeer;
            if (peerEdit == null)
            {
                // When no peer exists yet, one is created and the combo box is marked a polite
                // live region, so screen readers announce it without interrupting.
                peerEdit = UIElementAutomationPeer.CreatePeerForElement(source) as ComboBoxAutomationPeer;
                AutomationProperties.SetLiveSetting(source, AutomationLiveSetting.Polite);
            }

            peerEdit.RaiseAutomationEvent(AutomationEvents.LiveRegionChanged);

        }
    }
}
