using System.Windows;
using TellaLin.Wpf.Extensions.ViewTemplates;

namespace TellaLin.Watcher.Views;

/// <summary>
/// Interaction logic for EditActiveTimeEntryView.xaml
/// </summary>
public partial class EditActiveTimeEntryView : TpApplicationBarView
{
    #region Construction

    /// <summary>
    ///     Initializes a new instance of the <see cref="EditActiveTimeEntryView" /> class.
    /// </summary>
    public EditActiveTimeEntryView() {
        // Loads the XAML; named elements and handlers wired in markup exist only after this call.
        InitializeComponent();
    }

    #endregion Construction

    private void ListPicker_Loaded(object sender, RoutedEventArgs e) {
        
    }
}
