/*
 * Two manipulation modes for a time line: Linked or Free.
 */
namespace TellaLin.Wpf.Common.UI.Controls.TimeLine
{
    public enum TimeLineManipulationMode
    {
        Linked,
        Free
    }
}
