// Stand-in for the product's core server (not in these files): the business layer's settings
// provider on the settings in the stand-in's data file. Members no job calls throw
// NotSupportedException.
namespace TellaLin.Business.Services
{
    using System;
    using System.Collections.Generic;
    using TellaLin.Business.StandIn;
    using TellaLin.Dao.Documents;
    using TellaLin.Dao.Settings;
    using TellaLin.Interfaces.ConfigurationProvider;
    using TellaLin.Module.Infrastructure.DatabaseProvider;

    public class ConfigurationProvider : BusinessServiceBase, IConfigurationProvider
    {
        public IAutoregistration LoadAutoRegistration(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<IAutoregistration, AutoregistrationStub>());

        public void SaveAutoRegistration(ITellaLinConnection connection, IAutoregistration autoregistration) =>
            CoreStore.Write(d => d.SaveSetting(autoregistration));

        public IDocumentStoreConfiguration LoadDocumentStoreConfiguration(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<IDocumentStoreConfiguration, DocumentStoreConfigurationStub>());

        public void SaveDocumentStoreConfiguration(ITellaLinConnection connection, IDocumentStoreConfiguration configuration) =>
            CoreStore.Write(d => d.SaveSetting(configuration));

        public IAutomatedMails LoadMailSettings(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<IAutomatedMails, AutomatedMailsStub>());

        public ICalculationInternals LoadCalculationInternals(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<ICalculationInternals, CalculationInternalsStub>());

        public IVisualSettings LoadVisualSettings(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<IVisualSettings, VisualSettingsStub>());

        public IRetroactiveProjectAssignment LoadRetroactiveProjectAssignment(ITellaLinConnection connection) =>
            CoreStore.Read(d => d.Setting<IRetroactiveProjectAssignment, RetroactiveProjectAssignmentStub>());

        public ICostCenter LoadCostCenterSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveCostCenterSettings(ITellaLinConnection connection, ICostCenter costCenter) => throw new NotSupportedException();

        public IGlobalSalaryExport LoadDatevExportSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveDatevExportSettings(ITellaLinConnection connection, IGlobalSalaryExport datevExport) => throw new NotSupportedException();

        public void SaveCalculationInternals(ITellaLinConnection connection, ICalculationInternals internals) => throw new NotSupportedException();

        public Dictionary<Guid, IMergedSalaryExport> LoadCalculationInternalsByUser(ITellaLinConnection connection, List<Guid> userIds) => throw new NotSupportedException();

        public IMergedSalaryExport LoadCalculationInternalsByUser(ITellaLinConnection connection, Guid userId) => throw new NotSupportedException();

        public IUserSettings LoadUserSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveUserSettings(ITellaLinConnection connection, IUserSettings settings) => throw new NotSupportedException();

        public List<IUserSalaryExport> LoadUserSalaryExport(ITellaLinConnection connection, List<Guid> userids) => throw new NotSupportedException();

        public void SaveUserSalaryExport(ITellaLinConnection connection, List<IUserSalaryExport> salaryExportSettings) => throw new NotSupportedException();

        public List<ITpWatcherSettings> LoadTpWatcherSettings(ITellaLinConnection connection, List<Guid> userIds) => throw new NotSupportedException();

        public ITpWatcherSettings SaveTpWatcherSettings(ITellaLinConnection connection, ITpWatcherSettings settings) => throw new NotSupportedException();

        public bool IsTipAllowedToShow(ITellaLinConnection connection, Guid userId, string tipName) => throw new NotSupportedException();

        public void HideTip(ITellaLinConnection connection, Guid userId, string tipName) => throw new NotSupportedException();

        public ITpWatcherSettings DefaultTpWatcherSettings() => throw new NotSupportedException();

        public List<ITpSetting> SearchSettings(ITellaLinConnection connection, ISearchSettings search) => throw new NotSupportedException();

        public void SaveMailSettings(ITellaLinConnection connection, IAutomatedMails automatedMails) => throw new NotSupportedException();

        public void SaveVisualSettings(ITellaLinConnection connection, IVisualSettings visualSettings) => throw new NotSupportedException();

        public IGlobalRecordingSettings LoadGlobalRecordingSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveGlobalRecordingSettings(ITellaLinConnection connection, IGlobalRecordingSettings globalRecordingSettings) => throw new NotSupportedException();

        public void SaveRetroactiveProjectAssignment(ITellaLinConnection connection, IRetroactiveProjectAssignment retroactiveProjectAssignment) => throw new NotSupportedException();

        public IMonthEndClosingSettings LoadMonthEndClosingSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveMonthEndClosingSettings(ITellaLinConnection connection, IMonthEndClosingSettings monthEndClosingSettings) => throw new NotSupportedException();

        public ILoggingSettings LoadLoggingSettings(ITellaLinConnection connection, Guid userId) => throw new NotSupportedException();

        public void SaveLoggingSettings(ITellaLinConnection connection, ILoggingSettings loggingSettings) => throw new NotSupportedException();

        public IAttendanceSettings LoadAttendanceSettings(ITellaLinConnection connection) => throw new NotSupportedException();

        public void SaveAttendanceSettings(ITellaLinConnection connection, IAttendanceSettings attendanceSettings) => throw new NotSupportedException();
    }
}
