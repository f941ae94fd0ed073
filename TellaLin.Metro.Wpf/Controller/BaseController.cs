using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using TellaLin.Metro.Wpf.Events;
using TellaLin.MVVM.EventAggregation;

namespace TellaLin.Metro.Wpf.Controller
{
    /// <summary>
    /// The navigation controller of the Metro applications: the MVVM one, which also pushes the
    /// value of the focused text box into its binding source on a ForceBindingUpdateEvent (a
    /// binding that updates on lost focus would otherwise miss the last input).
    /// </summary>
    public class BaseController : TellaLin.MVVM.Controller.BaseController, IHandleMessage<ForceBindingUpdateEvent>
    {
        public virtual void Handle(ForceBindingUpdateEvent message)
        {
            ContentFrame?.Dispatcher.Invoke(() =>
            {
                (Keyboard.FocusedElement as TextBox)?.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
            });
        }
    }
}
