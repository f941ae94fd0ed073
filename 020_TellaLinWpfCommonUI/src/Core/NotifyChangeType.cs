namespace TellaLin.Wpf.Common.UI.Core
{
    /// <summary>
    /// Chooses how a change notification is handled: Auto, Force or Prevent.
    /// </summary>
    public enum NotifyChangeType
    {
        Auto,

        Force,

        Prevent
    }
}
