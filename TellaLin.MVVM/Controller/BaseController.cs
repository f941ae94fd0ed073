using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;
using TellaLin.MVVM.ViewModels;

namespace TellaLin.MVVM.Controller
{
    /// <summary>
    /// Navigates the content frame. Derived controllers handle the application's navigation
    /// messages with NavigateToPage; a page's view model (its DataContext) gets the message as
    /// InitializePage's data once a new navigation has completed, and null when the user comes
    /// back to its page. The journal keeps the pages, so going back returns to the same page and
    /// view model.
    /// </summary>
    public class BaseController : IBaseController, IHandleMessage<GoBackNavigationRequest>
    {
        private NavigationMode navigationMode;

        /// <summary>
        /// How long a caller waits for the UI thread before giving up.
        /// </summary>
        public static TimeSpan InvocationTimeout { get; set; } = TimeSpan.FromSeconds(5);

        public IEventAggregator EventAggregator => Kernel.Instance.EventAggregator;

        protected Frame ContentFrame { get; private set; }

        public Page CurrentPage => ContentFrame == null ? null : ContentFrame.Dispatcher.Invoke(() => ContentFrame.Content as Page);

        public bool CanGoBack => ContentFrame != null && ContentFrame.Dispatcher.Invoke(() => ContentFrame.CanGoBack);

        public virtual void Init()
        {
            EventAggregator.Subscribe(this);
        }

        public virtual void SetContentFrame(Frame contentFrame)
        {
            ContentFrame = contentFrame;
            contentFrame.Navigating += (sender, e) => navigationMode = e.NavigationMode;
            contentFrame.Navigated += OnNavigated;
        }

        /// <summary>
        /// Navigates to the XAML page at the given relative address, on the frame's thread.
        /// </summary>
        protected void NavigateToPage(string pageUri, object extraData = null)
        {
            if (!ContentFrame.CheckAccess())
            {
                ContentFrame.Dispatcher.Invoke(() => NavigateToPage(pageUri, extraData));
                return;
            }
            EventAggregator.PublishMessage(new NavigationEvent());
            ContentFrame.Navigate(Application.LoadComponent(new Uri(pageUri, UriKind.Relative)), extraData);
        }

        private void OnNavigated(object sender, NavigationEventArgs e)
        {
            var viewModel = (e.Content as FrameworkElement)?.DataContext as ViewModelBase;
            if (viewModel != null && (navigationMode == NavigationMode.New || navigationMode == NavigationMode.Back))
            {
                viewModel.InitializePage(e.ExtraData);
            }
            EventAggregator.PublishMessage(new NavigatedEvent());
            if (viewModel != null)
            {
                // Published as NavigationCompletedEvent<the view model's type>.
                var completed = Activator.CreateInstance(typeof(NavigationCompletedEvent<>).MakeGenericType(viewModel.GetType()), navigationMode);
                typeof(IEventAggregator).GetMethod(nameof(IEventAggregator.PublishMessage))
                    .MakeGenericMethod(completed.GetType())
                    .Invoke(EventAggregator, new[] { completed });
            }
        }

        public virtual void Handle(GoBackNavigationRequest message)
        {
            if (CanGoBack)
            {
                ContentFrame.Dispatcher.Invoke(() => ContentFrame.GoBack());
            }
        }
    }
}
