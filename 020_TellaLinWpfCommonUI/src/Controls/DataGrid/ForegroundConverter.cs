/*
 * Data grid brush converter whose fallback resource key is "WinForegroundBrush".
 */
namespace TellaLin.Wpf.Common.UI.Controls.DataGrid;

public class ForegroundConverter : ResourceConverter
{
    public ForegroundConverter() : base("WinForegroundBrush") {}
}
