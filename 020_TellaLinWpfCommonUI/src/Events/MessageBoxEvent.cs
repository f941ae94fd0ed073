/*
 * Holds the text, title, button set and icon for a WPF message box, all fixed at construction. It
 * also has a writable MessageBoxResult that starts as MessageBoxResult.None, the enum's zero
 * value, until assigned.
 */
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class MessageBoxEvent
    {
        public MessageBoxEvent(string messageText, string messageTitle, MessageBoxButton buttons, MessageBoxImage icon)
        {
            MessageText = messageText;
            MessageTitle = messageTitle;
            Buttons = buttons;
            Icon = icon;
        }

        public MessageBoxImage Icon { get; private set; }

        public MessageBoxButton Buttons { get; private set; }

        public string MessageTitle { get; private set; }

        public string MessageText { get; private set; }

        public MessageBoxResult MessageBoxResult { get; set; }
    }
}
