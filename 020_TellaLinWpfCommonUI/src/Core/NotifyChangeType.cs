namespace TellaLin.Wpf.Common.UI.Core
{
    /// <summary>
    /// Chooses how a change notification is handled: Auto, Force or Prevent.
    /// </summary>
    public enum NotifyChangeType
    {
        Auto,

        Force,

        Prevent,

        /// <summary>
        /// The name of Auto in an older version (017 uses it): notifies as Auto does.
        /// </summary>
        CommandActionStatus = Auto
    }
}
