namespace TellaLin.MVVM.Events
{
    /// <summary>
    /// Asks the controller to go back one page.
    /// </summary>
    public class GoBackNavigationRequest
    {
    }
}
