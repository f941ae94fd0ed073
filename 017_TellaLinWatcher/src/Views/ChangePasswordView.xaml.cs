using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
/// Interaction logic for ChangePasswordView.xaml
/// </summary>
public partial class ChangePasswordView : TpApplicationBarView
{
    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="ChangePasswordView"/> class.
    /// </summary>
    public ChangePasswordView()
    {
        // Loads the XAML; named elements stay null until this call returns.
        InitializeComponent();
    }

    #endregion
}
