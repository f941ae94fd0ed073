/*
 * Navigation request whose only state is a Result flag, false until set.
 */
namespace TellaLin.Wpf.Common.UI.NavigationEvents
{
    public class NavigateToOpenDatabase
    {
        public bool Result { get; set; }

        public NavigateToOpenDatabase()
        {

        }
    }
}
