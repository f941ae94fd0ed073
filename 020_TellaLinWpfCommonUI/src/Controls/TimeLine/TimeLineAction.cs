/*
 * Operations on a time-line item: moving it, or stretching its start or end.
 */
namespace TellaLin.Wpf.Common.UI.Controls.TimeLine
{
    internal enum TimeLineAction
    {
        Move,
        StretchStart,
        StretchEnd
    }
}
