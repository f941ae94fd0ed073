namespace TellaLin.Metro.Wpf.Events
{
    /// <summary>
    /// Message with no data: pending input is to be written into the bound view model.
    /// </summary>
    public class ForceBindingUpdateEvent
    {
    }
}
