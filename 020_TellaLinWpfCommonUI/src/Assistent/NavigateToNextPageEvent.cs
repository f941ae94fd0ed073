namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// Event that is triggered when the "Next Page" Event should be performed.
    /// </summary>
    public class NavigateToNextPageEvent
    {
    }
}
