/*
 * Code-behind for an application-bar view. It only loads its XAML-defined layout and adds no
 * behaviour of its own.
 */
#region

using System.Windows.Controls;
using System.Windows.Threading;
using TellaLin.Wpf.Extensions.ViewTemplates;

#endregion

namespace TellaLin.Watcher.Views;

/// <summary>
///   Interaction logic for OpenProjectAssignmentView.xaml
/// </summary>
public partial class OpenProjectAssignmentView : TpApplicationBarView
{
    public OpenProjectAssignmentView()
    {
        InitializeComponent();
    }
}
