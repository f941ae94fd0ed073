using System;
using System.Collections.Generic;
using TellaLin.Dao.Documents;
using TellaLin.Dao.Settings;
using TellaLin.Interfaces.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Interfaces.ConfigurationProvider
{
  /// <summary>Provides functions to save and load all the settings of ac TimE and ac TimE watch.</summary>
  public interface IConfigurationProvider : ITellaLinService
  {
    /// <summary>Load autoregistration settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    IAutoregistration LoadAutoRegistration(ITellaLinConnection connection);

    /// <summary>Save autoregistration settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="autoregistration">The settings to save.</param>
    void SaveAutoRegistration(ITellaLinConnection connection, IAutoregistration autoregistration);

    /// <summary>Load cost center export settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    ICostCenter LoadCostCenterSettings(ITellaLinConnection connection);

    /// <summary>Save cost center export settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="costCenter">The settings to save.</param>
    void SaveCostCenterSettings(ITellaLinConnection connection, ICostCenter costCenter);

    /// <summary>Load datev export settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    IGlobalSalaryExport LoadDatevExportSettings(ITellaLinConnection connection);

    /// <summary>Save datev export settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="datevExport">The settings to save.</param>
    void SaveDatevExportSettings(ITellaLinConnection connection, IGlobalSalaryExport datevExport);

    /// <summary>Load salary export spezial settings (namely order of export entries) like assigned clusters and cost centers.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    ICalculationInternals LoadCalculationInternals(ITellaLinConnection connection);

    /// <summary>Add salary export settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="internals">The settings to save.</param>
    void SaveCalculationInternals(ITellaLinConnection connection, ICalculationInternals internals);

    /// <summary>Load salary export via the user, containing all necessary settings and fallback users.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="userIds">The list of users to get salary export settings for.</param>
    /// <returns>Dictionary with one ISalaryExport per userId.</returns>
    Dictionary<Guid, IMergedSalaryExport> LoadCalculationInternalsByUser(
      ITellaLinConnection connection,
      List<Guid> userIds);

    /// <summary>Load salary export via the user, containing all necessary settings and fallback users.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="userId">The user to get salary export settings for.</param>
    /// <returns>One ISalaryExport for the userId.</returns>
    IMergedSalaryExport LoadCalculationInternalsByUser(ITellaLinConnection connection, Guid userId);

    /// <summary>Load user settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    IUserSettings LoadUserSettings(ITellaLinConnection connection);

    /// <summary>Save user settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="settings">The settings to save.</param>
    void SaveUserSettings(ITellaLinConnection connection, IUserSettings settings);

    /// <summary>Load the user's salary export configuration.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="userids">The userids for which the configuration shall be loaded. If you want all set null.</param>
    /// <returns>List of loaded configurations.</returns>
    List<IUserSalaryExport> LoadUserSalaryExport(ITellaLinConnection connection, List<Guid> userids);

    /// <summary>Save the user specific salary export configurations.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="salaryExportSettings">The settigns to save.</param>
    void SaveUserSalaryExport(ITellaLinConnection connection, List<IUserSalaryExport> salaryExportSettings);

    /// <summary>Loads TimE watch settings for multiple users.</summary>
    /// <param name="connection">Get this from the log on service.</param>
    /// <param name="userIds">Users to load settings for.</param>
    /// <returns>List with the settings.</returns>
    List<ITpWatcherSettings> LoadTpWatcherSettings(ITellaLinConnection connection, List<Guid> userIds);

    /// <summary>Saves the settings for one user.</summary>
    /// <param name="connection">Get this from the log on service.</param>
    /// <param name="settings">The settings.</param>
    /// <returns>Saved settings.</returns>
    ITpWatcherSettings SaveTpWatcherSettings(ITellaLinConnection connection, ITpWatcherSettings settings);

    /// <summary>Checks if the user gets the tip with the specified name.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="userId">Id of the user, who should get the tip.</param>
    /// <param name="tipName">Name of the tip.</param>
    /// <returns>True if tip still exists in database and is not marked as deleted.</returns>
    bool IsTipAllowedToShow(ITellaLinConnection connection, Guid userId, string tipName);

    /// <summary>Hide a tip to the user.</summary>
    /// <param name="connection">Connection to database.</param>
    /// <param name="userId">Id of the user, the tip is hidden to.</param>
    /// <param name="tipName">Name of the tip.</param>
    void HideTip(ITellaLinConnection connection, Guid userId, string tipName);

    /// <summary>
    ///   Provides TimE watch settings for users. Should never be uses since it's better
    ///   to get the saved settings.
    /// </summary>
    /// <returns>New empty settings.</returns>
    ITpWatcherSettings DefaultTpWatcherSettings();

    /// <summary>
    ///   Loads arbitrary settings from database. Allows specific filter combinations.
    /// </summary>
    /// <param name="connection">The database connection object.</param>
    /// <param name="search">Contains all filter for the search.</param>
    /// <returns>List of found settings.</returns>
    List<ITpSetting> SearchSettings(ITellaLinConnection connection, ISearchSettings search);

    /// <summary>Loads the current document store configuration.</summary>
    /// <param name="connection">Database connection.</param>
    /// <returns>The document store configuration.</returns>
    IDocumentStoreConfiguration LoadDocumentStoreConfiguration(ITellaLinConnection connection);

    /// <summary>Saves the document store configuration.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="configuration">The document store configuration.</param>
    void SaveDocumentStoreConfiguration(
      ITellaLinConnection connection,
      IDocumentStoreConfiguration configuration);

    /// <summary>Load mail settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <returns>The loaded settings.</returns>
    IAutomatedMails LoadMailSettings(ITellaLinConnection connection);

    /// <summary>Save mail settings.</summary>
    /// <param name="connection">TellaLin connection from Log On Service.</param>
    /// <param name="automatedMails">The settings to save.</param>
    void SaveMailSettings(ITellaLinConnection connection, IAutomatedMails automatedMails);

    /// <summary>Loads the visual settings.</summary>
    /// <param name="connection">The connection which is used to access the database.</param>
    /// <returns>The visual settings.</returns>
    IVisualSettings LoadVisualSettings(ITellaLinConnection connection);

    /// <summary>Saves the visula settings to database.</summary>
    /// <param name="connection">The connection which is used to access the database.</param>
    /// <param name="visualSettings">The visual settings object.</param>
    void SaveVisualSettings(ITellaLinConnection connection, IVisualSettings visualSettings);

    /// <summary>Loads the global recording settings.</summary>
    /// <param name="connection">Database connection provider.</param>
    /// <returns>The settings object.</returns>
    IGlobalRecordingSettings LoadGlobalRecordingSettings(ITellaLinConnection connection);

    /// <summary>Saves the global recording settings.</summary>
    /// <param name="connection">Database connection provider.</param>
    /// <param name="globalRecordingSettings">The settings object.</param>
    void SaveGlobalRecordingSettings(
      ITellaLinConnection connection,
      IGlobalRecordingSettings globalRecordingSettings);

    /// <summary>Loads the retroactive project assignment configurations.</summary>
    /// <param name="connection">The connection to the database.</param>
    /// <returns>The configurations.</returns>
    IRetroactiveProjectAssignment LoadRetroactiveProjectAssignment(ITellaLinConnection connection);

    /// <summary>Save the retroactive project assignment configurations.</summary>
    /// <param name="connection">Provides a connection to the database.</param>
    /// <param name="retroactiveProjectAssignment">Contains the configurations which should be saved.</param>
    void SaveRetroactiveProjectAssignment(
      ITellaLinConnection connection,
      IRetroactiveProjectAssignment retroactiveProjectAssignment);

    /// <summary>Loads the month closing settings.</summary>
    /// <param name="connection">The connection.</param>
    /// <returns>The settings.</returns>
    IMonthEndClosingSettings LoadMonthEndClosingSettings(ITellaLinConnection connection);

    /// <summary>Saves the month closing settings.</summary>
    /// <param name="connection">The connection.</param>
    /// <param name="monthEndClosingSettings">The settings.</param>
    void SaveMonthEndClosingSettings(
      ITellaLinConnection connection,
      IMonthEndClosingSettings monthEndClosingSettings);

    /// <summary>Loads the logging settings for the given user.</summary>
    /// <param name="connection">The connection.</param>
    /// <param name="userId">The user's id.</param>
    /// <returns>The settings.</returns>
    ILoggingSettings LoadLoggingSettings(ITellaLinConnection connection, Guid userId);

    /// <summary>Save the logging settings for the given user.</summary>
    /// <param name="connection">The connection.</param>
    /// <param name="loggingSettings">The settings.</param>
    void SaveLoggingSettings(ITellaLinConnection connection, ILoggingSettings loggingSettings);

    /// <summary>Loads the attendance settings.</summary>
    /// <param name="connection">Database connection.</param>
    /// <returns>The attendance settings.</returns>
    IAttendanceSettings LoadAttendanceSettings(ITellaLinConnection connection);

    /// <summary>Save the attendance settings.</summary>
    /// <param name="connection">Database connection.</param>
    /// <param name="attendanceSettings">The attendance settings.</param>
    void SaveAttendanceSettings(ITellaLinConnection connection, IAttendanceSettings attendanceSettings);
  }
}
