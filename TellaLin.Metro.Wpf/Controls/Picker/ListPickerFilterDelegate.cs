namespace TellaLin.Metro.Wpf.Controls.Picker
{
    /// <summary>
    /// Decides whether a list picker entry's text matches the typed filter.
    /// </summary>
    public delegate bool ListPickerFilterDelegate(string text, string filter);
}
