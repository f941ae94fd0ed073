/*
 * Reports whether the window is hidden, and its pin style.
 */
namespace TellaLin.Watcher.Events
{
    using TellaLin.Metro.Wpf.Metro;

    public class DisplayStateEvent
    {
        public bool IsWindowHidden { get; set; }

        public PinStyle PinStyle { get; set; }
    }
}
