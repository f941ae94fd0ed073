using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
/// Interaction logic for EditTimeEntryView.xaml
/// </summary>
public partial class EditTimeEntryView : TpApplicationBarView
{
    #region Construction

    /// <summary>
    ///     Initializes a new instance of the <see cref="EditTimeEntryView" /> class.
    /// </summary>
    public EditTimeEntryView() {
        // Loads the XAML; named elements stay null until this call returns.
        this.InitializeComponent();
    }

    #endregion Construction
}
