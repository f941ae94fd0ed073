namespace TellaLin.MVVM.Events
{
    /// <summary>
    /// Published by the controller after a navigation has completed.
    /// </summary>
    public class NavigatedEvent
    {
    }
}
