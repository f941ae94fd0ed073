using TellaLin.MVVM.EventAggregation;

namespace TellaLin.MVVM.Controller
{
    /// <summary>
    /// The application's one kernel: it names the event aggregator and the navigation controller.
    /// An application derives from it and sets Instance at startup.
    /// </summary>
    public abstract class Kernel
    {
        public static Kernel Instance { get; set; }

        public abstract IEventAggregator EventAggregator { get; }

        public abstract IBaseController Controller { get; }
    }
}
