/*
 * Code-behind for a startup profile view that loads its XAML layout. When a selection changes, it
 * refreshes the password box from its bound value.
 */
#region

using System.Windows;
using System.Windows.Controls;
using TellaLin.Metro.Wpf.Helper;
using TellaLin.Wpf.Extensions.ViewTemplates;

#endregion

namespace TellaLin.Watcher.Views;

/// <summary>
///   Interaction logic for StartupUserProfileView.xaml
/// </summary>
public partial class StartupUserProfileView : TpApplicationBarView
{
    public StartupUserProfileView()
    {
        InitializeComponent();
    }

    private void ReValidatePassword(object sender, SelectionChangedEventArgs e)
    {
        // Pushes the attached bound-password value from its source back into the box after the
        // selection changes.
        PasswordBox.GetBindingExpression(PasswordBoxAssistant.BoundPasswordProperty).UpdateTarget();
    }
}
