/*
 * Contract for deciding whether a data item may be added to a time line.
 */
using TellaLin.Core.Entities;
using TellaLin.Entities;
using TellaLin.Enums.Core;

namespace TellaLin.Wpf.Common.UI.Controls.TimeLine
{
    public interface ITimeLineManager
    {
        bool CanAddToTimeLine(ITimeLineDataItem item);
    }
}
