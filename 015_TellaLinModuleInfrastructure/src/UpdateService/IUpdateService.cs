namespace TellaLin.Module.Infrastructure.UpdateService
{
    /// <summary>
    /// Callback reference notifies about database update in progress.
    /// </summary>
    /// <param name="module">Module is updated. Useally the entire app</param>
    /// <param name="version">Version it is updating to.</param>
    /// <param name="step">Current update state.</param>
    /// <param name="updateInfo">Info message about what step is executed.</param>
    public delegate void ModuleUpdateInformDelegate(string module, string version, int step, string updateInfo);

    /// <summary>
    /// Brings a database schema up to the current version and reports progress through
    /// OnModuleUpdate.
    /// </summary>
    public interface IUpdateService
    {
        /// <summary>
        /// Raised for each step during DoUpdate; step counts toward UpdateSteps, so a progress bar
        /// can show step over UpdateSteps.
        /// </summary>
        event ModuleUpdateInformDelegate OnModuleUpdate;

        /// <summary>
        /// Checks if database is up to date. Or needs to be updated.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        /// <returns>Returns true in case database needs to be updated.</returns>
        bool CheckUpdateVersion(string connection);

        /// <summary>
        /// Updates database to current version.
        /// </summary>
        /// <param name="connection">Database connection.</param>
        void DoUpdate(string connection);

        /// <summary>
        /// Amount of steps the update process has and needs.
        /// </summary>
        int UpdateSteps { get; }
    }
}
