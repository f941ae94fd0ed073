namespace TellaLin.Wpf.Common.UI.Assistent
{
    /// <summary>
    /// Interfacte for wizard models. 
    /// A wizard model is the viewmodel of an assistent
    /// </summary>
    public interface IAssistentModel
    {
        /// <summary>
        /// Gets the value indicating that the next step can be activated.
        /// </summary>
        bool IsNextStepEnabled { get; }

        /// <summary>
        /// Gets the value indicating that the previous step can be activated.
        /// </summary>
        bool IsPreviousStepEnabled { get; }

        /// <summary>
        /// Load the next step.
        /// </summary>
        void NextStep();

        /// <summary>
        /// Gets the value indicating that the Ok button can be activated.
        /// </summary>
        bool IsOkAvailable { get; }

        /// <summary>
        /// Gets a value indicating whether the next step is available.
        /// </summary>
        bool IsNextStepAvailable { get; }


        /// <summary>
        /// Gets a value indictating whether the control has any errors on it. 
        /// </summary>
        string Error { get; }
    }
}
