using System.Windows;
using System.Windows.Input;

namespace TellaLin.Metro.Wpf.Metro
{
    /// <summary>
    /// Borderless window with a transparent background; its own minimize and maximize commands
    /// replace the system caption buttons.
    /// </summary>
    public class TransparentWindow : Window
    {
        public static readonly RoutedUICommand MinimizeCommand = new RoutedUICommand("Minimize", "Minimize", typeof(TransparentWindow));

        public static readonly RoutedUICommand MaximizeCommand = new RoutedUICommand("Maximize", "Maximize", typeof(TransparentWindow));

        public TransparentWindow()
        {
            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;
            Background = System.Windows.Media.Brushes.Transparent;
        }
    }
}
