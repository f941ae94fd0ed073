using System.Windows.Input;
using TellaLin.MVVM.Controller;
using TellaLin.MVVM.EventAggregation;
using TellaLin.MVVM.Events;
using TellaLin.MVVM.ViewModels;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// View model for the main window for an assisten
    /// </summary>
    public class TpAssistantMainWindowViewModel : TpViewModelBase, IHandleMessage<NewAssistentModelEvent>, IHandleMessage<NavigateToNextPageEvent>, IHandleMessage<NavigationEvent>, IHandleMessage<NavigatedEvent>
    {

        #region Initialize
        /// <summary>
        /// Initialize is called whenever the view model should get initialized
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            // The commands are created first because the notifications below take them as
            // arguments.
            PreviousPageCommand = RegisterCommand(ExecutePreviousPageCommand, CanExecutePreviousPageCommand, triggerInputGestureChangedOnSourceUpdated: true);
            NextPageCommand = RegisterCommand(ExecuteNextPageCommand, CanExecuteNextPageCommand, triggerInputGestureChangedOnSourceUpdated: true);
            // Replacing the page model re-queries both commands and refreshes IsNextStepAvailable and IsOkEnabled.
            // Without a model, OK and next-step report false.
            this.AddPropertyChangedNotification(() => this.AssistentModel, NextPageCommand);
            this.AddPropertyChangedNotification(() => this.AssistentModel, PreviousPageCommand);
            this.AddPropertyChangedNotification(() => this.AssistentModel, () => this.IsNextStepAvailable);
            this.AddPropertyChangedNotification(() => this.AssistentModel, () => this.IsOkEnabled);
            // IsInTransition is true between a NavigationEvent and the matching NavigatedEvent,
            // and it blocks both commands while it is set.
            this.AddPropertyChangedNotification(() => this.IsInTransition, NextPageCommand, PreviousPageCommand);

            // The window starts on the overview page.
            this.IsInOverview = true;
        } 
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the model that represents the current wizzard page
        /// </summary>
        public IAssistentModel AssistentModel
        {
            get => GetPropertyValue(() => AssistentModel);
            set => SetPropertyValue(() => AssistentModel, value);
        }

        /// <summary>
        /// Gets or sets a value indicating that if there is at the moment a transition between two pages
        /// </summary>
        public bool IsInTransition
        {
            get => GetPropertyValue(() => IsInTransition);
            set => SetPropertyValue(() => IsInTransition, value);
        }

        /// <summary>
        /// Gets or sets the command to load the previous page
        /// </summary>
        public ICommand PreviousPageCommand
        {
            get => GetPropertyValue(() => PreviousPageCommand);
            set => SetPropertyValue(() => PreviousPageCommand, value);
        }

        /// <summary>
        /// Gets or sets the command to load the next page
        /// </summary>
        public ICommand NextPageCommand
        {
            get => GetPropertyValue(() => NextPageCommand);
            set => SetPropertyValue(() => NextPageCommand, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the overview page should be shown.
        /// </summary>
        public bool IsInOverview
        {
            get => GetPropertyValue(() => IsInOverview);
            set => SetPropertyValue(() => IsInOverview, value);
        }

        #endregion

        #region NavigatationSection

        #region Previouspage
        /// <summary>
        /// Handles the <see cref="PreviousPageCommand"/>
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="eventArgs">The event args</param>
        public void CanExecutePreviousPageCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Back requires the navigation controller's history. With no page model, history alone
            // decides, and a model can only veto.
            eventArgs.CanExecute = !IsDesignMode && !IsInTransition && MVVM.Controller.Kernel.Instance.Controller.CanGoBack && (this.AssistentModel == null || this.AssistentModel.IsPreviousStepEnabled);
        }
        /// <summary>
        /// Handles the <see cref="PreviousPageCommand"/>
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="eventArgs">The event args</param>
        public void ExecutePreviousPageCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The flag is set before the request, so back and next stay disabled until the
            // NavigatedEvent handler clears it.
            IsInTransition = true;
            EventAggregator.PublishMessage(new GoBackNavigationRequest());
        } 
        #endregion

        #region NextPage
        /// <summary>
        /// Handle the <see cref="NextPageCommand"/>
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="eventArgs">The event args</param>
        public void CanExecuteNextPageCommand(object sender, CanExecuteRoutedEventArgs eventArgs)
        {
            // Unlike back, next requires a page model, because the step is delegated to it.
            eventArgs.CanExecute = !IsDesignMode && !IsInTransition && this.AssistentModel != null && this.AssistentModel.IsNextStepEnabled;
        }
        /// <summary>
        /// Handle the <see cref="NextPageCommand"/>
        /// </summary>
        /// <param name="sender">The event sender</param>
        /// <param name="eventArgs">The event args</param>
        public void ExecuteNextPageCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // The transition flag is not set here. It is set only when a NavigationEvent arrives.
            this.AssistentModel.NextStep();
        } 
        #endregion

        #endregion

        #region Event Handling
        /// <inheritdoc/>
        public virtual void Handle(NewAssistentModelEvent message)
        {
            // These are published before the model is swapped. An assistant view model that
            // receives them re-queries the window's next and back commands whenever its own
            // IsNextStepEnabled or IsPreviousStepEnabled changes.
            this.EventAggregator.PublishMessage(new AttachNotificationEvent(nameof(AssistentModel.IsNextStepEnabled), this.NextPageCommand));
            this.EventAggregator.PublishMessage(new AttachNotificationEvent(nameof(AssistentModel.IsPreviousStepEnabled), this.PreviousPageCommand)); 

            // Setting the model re-queries both commands and IsNextStepAvailable through the
            // notifications from Initialize.
            this.AssistentModel = message.AssistentModel;
        }

        /// <inheritdoc/>
        public void Handle(NavigateToNextPageEvent message)
        {
            // The check comes first, so a request during a transition, without a model, or with
            // next disabled is ignored.
            if (NextPageCommand.CanExecute(this))
                NextPageCommand.Execute(this);
        }

        /// <inheritdoc/>
        public override void ExecuteOkDialogCommand(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            // CloseWindow runs only after the base OK handling has completed.
            base.ExecuteOkDialogCommand(sender, eventArgs);
            CloseWindow();
        }
        
        /// <summary>
        /// Closes the wizzard successfull.
        /// </summary>
        public virtual void CloseWindow()
        {
            // A DialogResult of true reports that the assistant finished successfully.
            base.DialogResult = true;
        }

        /// <inheritdoc/>
        public void Handle(NavigationEvent message) => IsInTransition = true;

        /// <inheritdoc/>
        public void Handle(NavigatedEvent message) => IsInTransition = false; 
        #endregion

        #region Common Properties
        /// <summary>
        /// Gets the value indicating that the Ok button can be activated.
        /// </summary>
        public virtual bool IsOkEnabled
            => AssistentModel?.IsOkAvailable ?? false; 

        /// <summary>
        /// Gets a value indicating whether the next step is available.
        /// </summary>
        public virtual bool IsNextStepAvailable
            => AssistentModel?.IsNextStepAvailable ?? false; 
        #endregion

    }
}
