using System.Windows.Controls;

namespace TellaLin.Metro.Wpf.Controls.AppBar
{
    /// <summary>
    /// The bar of command buttons at the foot of a page.
    /// </summary>
    public class ApplicationBar : ItemsControl
    {
    }
}
