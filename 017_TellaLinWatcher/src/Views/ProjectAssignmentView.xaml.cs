/*
 * Code-behind for an application-bar view. Its constructor only loads the XAML-defined layout, and
 * it adds no event handlers or logic.
 */
#region

using System.Windows.Controls;
using System.Windows.Threading;
using ModernWpf;
using TellaLin.Wpf.Extensions.ViewTemplates;

#endregion

namespace TellaLin.Watcher.Views;

/// <summary>
///   Interaction logic for ProjectAssignmentView.xaml
/// </summary>
public partial class ProjectAssignmentView : TpApplicationBarView
{
    public ProjectAssignmentView()
    {
        InitializeComponent();
    }
}
