/*
 * Resource dictionaries that assemble the shared control styles of the TpWpfCommonUI assembly. The
 * base class merges the property panel, page control and data grid resources plus Large.xaml. The
 * Light and Dark subclasses then append their theme dictionary. The base constructor runs first,
 * so the theme dictionary is merged last. WPF searches merged dictionaries from last to first, so
 * theme entries win over same-keyed shared ones.
 */
using System;
using System.Windows;

namespace TellaLin.Wpf.Common.UI.Styles
{
    public class CommonUIStyles : ResourceDictionary
    {
        public CommonUIStyles()
        {
            this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/TpWpfCommonUI;component/Controls/PropertyPanel/PropertyPanelRes.xaml") });
            this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/TpWpfCommonUI;component/Controls/PageControl/PageControlRes.xaml") });
            this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/TpWpfCommonUI;component/Controls/DataGrid/DataGridRes.xaml") });
			this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri( "pack://application:,,,/TpWpfCommonUI;component/Styles/Large.xaml" ) } );
		}


    }

    public class CommonUILight : CommonUIStyles
    {
        public CommonUILight()
        {
            // Merged after all base dictionaries, so its keys take precedence.
            this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/TpWpfCommonUI;component/Styles/CommonUI.Light.xaml") });
        }
       

    }

    public class CommonUIDark : CommonUIStyles
    {
        public CommonUIDark()
        {
            // Merged after all base dictionaries, so its keys take precedence.
            this.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("pack://application:,,,/TpWpfCommonUI;component/Styles/CommonUI.Dark.xaml") });
        }

       

    }
}
