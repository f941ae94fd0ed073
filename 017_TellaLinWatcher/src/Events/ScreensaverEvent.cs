namespace TellaLin.Watcher.Events
{
    /// <summary>
    /// Inside this class the nested enum named Type hides System.Type, so reflection code here must
    /// write System.Type.
    /// </summary>
    public class ScreensaverEvent
    {
        public enum Type
        {
            /// <summary>
            ///     Screensaver was started
            /// </summary>
            Started,

            /// <summary>
            ///     Screensaver was stopped
            /// </summary>
            Stopped
        }

        public ScreensaverEvent(Type screenSaver)
        {
            ScreenSaver = screenSaver;
        }

        public Type ScreenSaver { get; private set; }
    }
}
