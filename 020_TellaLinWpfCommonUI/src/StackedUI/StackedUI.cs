// TellaLin.StackedUI: the stacked-pages UI library that TpViewModelBase and IClientRegistry use and
// the files lack; only 020 uses it, so it is built here. Only the types and members 020 uses.
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace TellaLin.StackedUI.Controller
{
    /// <summary>
    /// A controller that shows pages stacked beside each other and can close the top one.
    /// </summary>
    public interface IStackedController
    {
        bool CanGoBackPage { get; }
    }

    /// <summary>
    /// Whether pages open stacked beside the previous ones or one at a time.
    /// </summary>
    public enum StackedMode
    {
        Stacked,
        Single
    }
}

namespace TellaLin.StackedUI.Events
{
    /// <summary>
    /// Asks the stacked controller to close the top page.
    /// </summary>
    public class GoBackPageNavigationRequest
    {
    }
}

namespace TellaLin.StackedUI.Model
{
    /// <summary>
    /// One menu entry; a Header of "-" is a separator.
    /// </summary>
    public class MenuItemModel
    {
        public string Header { get; set; }

        public string InputGestureText { get; set; }

        public ICommand Command { get; set; }

        public ObservableCollection<MenuItemModel> MenuItems { get; set; }
    }
}
