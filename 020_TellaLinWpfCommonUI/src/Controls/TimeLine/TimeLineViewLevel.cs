/*
 * Time-line view levels, declared from finest (Minutes) to coarsest (Years).
 */
namespace TellaLin.Wpf.Common.UI.Controls.TimeLine
{
    public enum TimeLineViewLevel
    {
        Minutes,
        Hours,
        Days,
        Weeks,
        Months,
        Years
    }
}
