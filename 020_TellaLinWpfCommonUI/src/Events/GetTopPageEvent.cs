/*
 * Offers one settable Page slot, which stays null until some holder assigns TopPage.
 */
using System.Windows.Controls;

namespace TellaLin.Wpf.Common.UI.Events
{
    public class GetTopPageEvent
    {
        public Page TopPage { get; set; }
    }
}
