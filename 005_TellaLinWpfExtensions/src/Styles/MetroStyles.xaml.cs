/*
 * Resource dictionary whose constructor loads its content from a packed XAML file in the
 * TpWpfExtensions assembly.
 */
using System;
using System.Windows;

namespace TellaLin.Wpf.Extensions.Styles
{
    public class MetroStyles : ResourceDictionary
    {
        public MetroStyles()
        {
            this.Source = new Uri("pack://application:,,,/TpWpfExtensions;component/Styles/MetroStyles.xaml");

        }
    }
}
