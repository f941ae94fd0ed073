/*
 * An empty type whose meaning comes solely from which class it is.
 */
namespace TellaLin.Wpf.Common.UI.Events
{
    public class RefreshUserDropDownEvent
    {
    }
}
