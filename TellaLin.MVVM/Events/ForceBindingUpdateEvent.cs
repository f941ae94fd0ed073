namespace TellaLin.MVVM.Events
{
    /// <summary>
    /// Asks the controller to write the focused input's pending text to its binding source.
    /// </summary>
    public class ForceBindingUpdateEvent
    {
    }
}
