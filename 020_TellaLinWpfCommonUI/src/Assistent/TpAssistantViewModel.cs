using System.Linq.Expressions;
using TellaLin.MVVM.EventAggregation;
using TellaLin.Wpf.Common.UI.Configuration;
using TellaLin.Wpf.Common.UI.Core;

namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// Base class view model to implement an assistent
    /// </summary>
    public abstract class TpAssistantViewModel : TpViewModelBase, IHandleMessage<AttachNotificationEvent>, IAssistentModel
    {

        /// <summary>
        /// Abstract contructor <see cref="TpViewModelBase"/>
        /// </summary>
        /// <param name="clientRegistry">The client registry</param>
        protected TpAssistantViewModel(IClientRegistry clientRegistry = null) : base(clientRegistry)
        {
        }

        /// <summary>
        /// Overwrites <see cref="TpViewModelBase.Initialize"/>
        /// </summary>
        public override void Initialize()
        {
            // Base class for assistant pages. OK and next-step availability are derived from
            // SuccessfullyFinished and IsDefective.
            base.Initialize();

            // Each registration re-notifies the derived property when its source changes.
            // SuccessfullyFinished affects both OK and next-step, and IsDefective affects
            // next-step only.
            this.AddPropertyChangedNotification(() => this.SuccessfullyFinished, () => this.IsOkAvailable);
            this.AddPropertyChangedNotification(() => this.SuccessfullyFinished, () => this.IsNextStepAvailable);
            this.AddPropertyChangedNotification(() => this.IsDefective, () => this.IsNextStepAvailable);

        }

        /// <summary>
        /// Overwrites <see cref="TpViewModelBase.InitializePage(object)"/>
        /// </summary>
        public override void InitializePage(object extraData)
        {
            base.InitializePage(extraData);

            // Publishing itself lets the main window view model adopt this page as its
            // AssistentModel and hook its next and back commands to it.
            this.EventAggregator.PublishMessage(new NewAssistentModelEvent(this));
        }


        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether the assistent finished successfully
        /// </summary>
        public bool SuccessfullyFinished
        {
            // Setting this to true enables OK and disables next-step through the notifications
            // registered in Initialize.
            get => GetPropertyValue(() => SuccessfullyFinished);
            set => SetPropertyValue(() => SuccessfullyFinished, value);
        }

        /// <summary>
        /// Abstract implementation of than method. Loads the next step of the wizzard.
        /// </summary>
        public abstract void NextStep();

        /// <summary>
        /// Gets a value indicating whether the next step is available.
        /// </summary>
        public abstract bool IsNextStepEnabled { get; }

        /// <summary>
        /// Gets a value indicating whether the previous step is available.
        /// </summary>
        public abstract bool IsPreviousStepEnabled { get; }

        /// <summary>
        /// Gets a value indicating whether the OK command is available.
        /// </summary>
        public virtual bool IsOkAvailable => SuccessfullyFinished;


        /// <summary>
        /// Gets a value indicating whether the next step command is available
        /// </summary>
        public virtual bool IsNextStepAvailable => !IsDefective && SuccessfullyFinished == false;
        #endregion

        #region Events
        /// <summary>
        /// Replys to external requests to add notifications for custom properties.
        /// </summary>
        /// <param name="message">The notification information</param>
        public void Handle(AttachNotificationEvent message)
            => AddPropertyChangedNotification(message.SourcePropertyAccessor, message.DependendCommands); 
        #endregion

        #region IAssistentModel
        /// <summary>
        /// The explicit implementation exposes the inherited Error through the interface.
        /// </summary>
        string IAssistentModel.Error => Error;
        #endregion
    }
}
