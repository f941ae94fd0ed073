/*
 * Data grid brush converter whose fallback resource key is "TransparentBrush".
 */
namespace TellaLin.Wpf.Common.UI.Controls.DataGrid;

public class BackgroundConverter : ResourceConverter
{
    public BackgroundConverter() : base("TransparentBrush") {}
}
