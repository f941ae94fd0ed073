namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Message with no data: open menus are to be closed.
    /// </summary>
    public class HideMenuItemsRequest
    {
    }
}
