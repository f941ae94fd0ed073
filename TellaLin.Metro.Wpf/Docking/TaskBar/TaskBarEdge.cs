namespace TellaLin.Metro.Wpf.Docking.TaskBar
{
    /// <summary>
    /// The screen edge a window is docked to.
    /// </summary>
    public enum TaskBarEdge
    {
        Left,
        Top,
        Right,
        Bottom
    }
}
