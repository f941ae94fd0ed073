using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
/// Interaction logic for EnterPasswordView.xaml
/// </summary>
public partial class EnterPasswordView : TpApplicationBarView
{
    public EnterPasswordView()
    {
        // Loads the XAML; named elements are null before this call.
        InitializeComponent();
    }
}
