using System.Windows;

namespace TellaLin.Wpf.Extensions
{
    /// <summary>
    /// Logique d'interaction pour App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
