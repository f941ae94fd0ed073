namespace TellaLin.Dao.Settings
{
    /// <summary>
    /// Interface for the global time recording settings
    /// </summary>
    public interface IGlobalRecordingSettings
    {
        /// <summary>
        /// The template applies to projects created ad hoc.
        /// </summary>
        bool IsAdHocProjectCreationAllowed { get; set; }
        string ProjectNameTemplate { get; set; }
    }
}
