/*
 * Resource dictionary whose constructor loads its content from a packed XAML file in the
 * TpWpfExtensions assembly.
 */
using System;
using System.Windows;

namespace TellaLin.Wpf.Extensions.Styles
{
    public class TpWpfExtensions : ResourceDictionary
    {
        public TpWpfExtensions()
        {
            this.Source = new Uri("pack://application:,,,/TpWpfExtensions;component/Styles/TpWpfExtensions.xaml");

        }
    }
}
