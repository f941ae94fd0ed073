using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
///     Interaction logic for ConfigurationView.xaml
/// </summary>
public partial class ConfigurationView : TpApplicationBarView {
    #region Construction

    /// <summary>
    ///     Initializes a new instance of the <see cref="ConfigurationView" /> class.
    /// </summary>
    public ConfigurationView()
        => this.InitializeComponent();

    #endregion Construction
}
