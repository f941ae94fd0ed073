using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
/// Interaction logic for DisplaySettingsView.xaml
/// </summary>
public partial class DisplaySettingsView : TpApplicationBarView {
    #region Construction

    /// <summary>
    /// Initializes a new instance of the <see cref="DisplaySettingsView"/> class.
    /// </summary>
    public DisplaySettingsView()
        => InitializeComponent();

    #endregion Construction
}
