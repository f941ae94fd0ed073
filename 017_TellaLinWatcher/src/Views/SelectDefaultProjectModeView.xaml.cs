/*
 * Code-behind for an application-bar view. It only loads its XAML-defined layout and adds no
 * behaviour of its own.
 */
#region

using System.Windows;
using System.Windows.Controls;
using TellaLin.Wpf.Extensions.ViewTemplates;

#endregion

namespace TellaLin.Watcher.Views;

/// <summary>
///   Interaction logic for SelectDefaultProjectModeView.xaml
/// </summary>
public partial class SelectDefaultProjectModeView : TpApplicationBarView
{
    public SelectDefaultProjectModeView()
    {
        InitializeComponent();
    }
}
