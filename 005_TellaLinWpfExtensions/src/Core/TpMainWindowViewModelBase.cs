/*
 * Base view model for a main window that wires the standard Close command and the window's
 * Minimize and Maximize commands to handlers that publish messages through the event aggregator
 * instead of acting on the window directly. Initialize must run to register the three commands and
 * show the splash screen. Every CanExecute handler here always allows execution, and derived
 * classes can override the virtual handlers to change that.
 */
using System.Collections.Generic;
using System.Windows.Input;
using PrilaVia.Utils.Logging;
using TellaLin.Metro.Wpf.Events;
using TellaLin.Metro.Wpf.Metro;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;


namespace TellaLin.Wpf.Extensions.Core
{
    public abstract class TpMainWindowViewModelBase : TpViewModelBase
    {
        #region Properties

        protected List<string> ApplicationKeys
        {
            get => GetPropertyValue(() => ApplicationKeys);
            set => SetPropertyValue(() => ApplicationKeys, value);
        }

        public bool IsSplashScreenVisible
        {
            get => GetPropertyValue(() => IsSplashScreenVisible);
            set => SetPropertyValue(() => IsSplashScreenVisible, value);
        }

        #endregion Properties

        /// <summary>
        /// The key list is stored as given in the property store, with no copy and no null check.
        /// </summary>
        protected TpMainWindowViewModelBase(IClientRegistry clientRegistry, ITechLogService techLogService, List<string> applicationKeys)
            : base(clientRegistry, techLogService)
        {
            ApplicationKeys = applicationKeys;
        }

        /// <summary>
        /// Each registration pairs a routed command with its execute and can-execute handlers, and
        /// IsSplashScreenVisible is set to true only after all three are registered.
        /// </summary>
        public override void Initialize()
        {
            RegisterApplicationCommand(ApplicationCommands.Close,
                ExecuteCloseCommand, CanExecuteCloseCommand, true);

            RegisterApplicationCommand(TransparentWindow.MinimizeCommand,
                ExecuteMinimizeCommand, CanExecuteMinimizeCommand, true);

            RegisterApplicationCommand(TransparentWindow.MaximizeCommand,
                ExecuteMaximizeCommand, CanExecuteMaximizeCommand, true);

            IsSplashScreenVisible = true;
        }

        /// <summary>
        /// Empty override, because this base needs no per-page data.
        /// </summary>
        public override void InitializePage(object extraData)
        {
        }

        public virtual void CanExecuteMinimizeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public virtual void ExecuteMinimizeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The request goes out as a message carrying WindowState.Minimized, so the window
            // change is made by whatever subscribes to it.
            EventAggregator.PublishMessage(new WindowStateApplicationCommand(System.Windows.WindowState.Minimized));
        }

        public virtual void CanExecuteMaximizeCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            eventArgs.CanExecute = true;
        }

        public virtual void ExecuteMaximizeCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            EventAggregator.PublishMessage(new WindowStateApplicationCommand(System.Windows.WindowState.Maximized));
        }

        public virtual void CanExecuteCloseCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        public virtual void ExecuteCloseCommand(object sender, ExecutedRoutedEventArgs e)
        {
            EventAggregator.PublishMessage(new CloseApplicationCommand(false));
        }
    }
}
