namespace TellaLin.MVVM.Events
{
    /// <summary>
    /// Published by the controller before it navigates to a page.
    /// </summary>
    public class NavigationEvent
    {
    }
}
