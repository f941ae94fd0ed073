namespace TellaLin.Watcher.Properties
{
    using System.Drawing;

    /// <summary>
    /// The tray icons: recording, not recording and on a break. Each is an .ico file beside this
    /// one, embedded as TellaLin.Watcher.Properties.&lt;name&gt;.ico.
    /// </summary>
    internal static class Resources
    {
        internal static Icon TpActivated => Load("TpActivated");

        internal static Icon TpDeactivated => Load("TpDeactivated");

        internal static Icon TpBreak => Load("TpBreak");

        private static Icon Load(string name)
        {
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("TellaLin.Watcher.Properties." + name + ".ico"))
            {
                return new Icon(stream);
            }
        }
    }
}
