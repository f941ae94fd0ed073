/*
 * Resource dictionary whose constructor loads its content from a packed XAML file in the
 * TpWpfExtensions assembly.
 */
using System;
using System.Windows;

namespace TellaLin.Wpf.Extensions.Styles
{
    public class AppBarIconsDark : ResourceDictionary
    {
        public AppBarIconsDark()
        {
            this.Source = new Uri("pack://application:,,,/TpWpfExtensions;component/Styles/AppBar.Dark.xaml");

        }
    }
}
