using System.Windows.Controls;

namespace TellaLin.MVVM.Controller
{
    /// <summary>
    /// Navigates the application's content frame in answer to navigation messages.
    /// </summary>
    public interface IBaseController
    {
        bool CanGoBack { get; }

        /// <summary>
        /// Subscribes the controller to the event aggregator.
        /// </summary>
        void Init();

        void SetContentFrame(Frame contentFrame);
    }
}
