using System.Windows.Navigation;

namespace TellaLin.MVVM.Events
{
    /// <summary>
    /// Published by the controller after a navigation to a page whose view model is a
    /// TViewModel.
    /// </summary>
    public class NavigationCompletedEvent<TViewModel>
    {
        public NavigationCompletedEvent(NavigationMode navigationMode)
        {
            NavigationMode = navigationMode;
        }

        public NavigationMode NavigationMode { get; }
    }
}
