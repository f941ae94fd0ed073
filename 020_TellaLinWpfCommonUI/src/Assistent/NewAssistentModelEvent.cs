namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// Event that gets triggered when a new model should be used as a data source for an assistent.
    /// </summary>
    public class NewAssistentModelEvent
    {

        /// <summary>
        /// Creates a new instance of <see cref="NewAssistentModelEvent"/> kepping a refereence to the <paramref name="assistentModel"/>.
        /// </summary>
        /// <param name="assistentModel">The model that represents the new wizzard.</param>
        public NewAssistentModelEvent(IAssistentModel assistentModel)
        {
            // Only the reference is kept. The assistant main window view model takes this model as
            // its current page.
            this.AssistentModel = assistentModel;
        }


        /// <summary>
        /// Gets the model that should be used within the wizzard
        /// </summary>
        public IAssistentModel AssistentModel { get; private set; }
    }
}
