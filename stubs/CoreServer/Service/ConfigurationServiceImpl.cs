// Stand-in for the product's core server (not in these files): the configuration service
// (/Api/TpConfiguration.svc) on the settings in the stand-in's data file; settings never saved
// come with their defaults. Operations no job calls throw NotSupportedException.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using System.Collections.Generic;
    using PrilaVia.Utils.Mapping;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.ConfigurationService;
    using TellaLin.Core.Services.ConfigurationService.Dto;
    using TellaLin.Dao.Settings;

    /// <summary>
    /// Each of the four loads signs the caller in through ServiceCall.Run and maps the stored
    /// setting of its kind into the DTO. Sanity returns the local time and a null fault without
    /// signing anyone in, and every other load and save throws.
    /// </summary>
    public class ConfigurationServiceImpl : IConfigurationService
    {
        public CalculationInternalsDto LoadCalculationInternals(out TpFault fault, TpAuthentication authentication)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                Mapper.Map(d.Setting<ICalculationInternals, CalculationInternalsStub>(), new CalculationInternalsDto()));
        }

        public AutomatedMailsDto LoadMailSettings(out TpFault fault, TpAuthentication authentication)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                Mapper.Map(d.Setting<IAutomatedMails, AutomatedMailsStub>(), new AutomatedMailsDto()));
        }

        public VisualSettingsDto LoadVisualSettings(out TpFault fault, TpAuthentication authentication)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                Mapper.Map(d.Setting<IVisualSettings, VisualSettingsStub>(), new VisualSettingsDto()));
        }

        public RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignment(out TpFault fault, TpAuthentication authentication)
        {
            return ServiceCall.Run(GetType(), authentication, out fault, (d, principal, identity) =>
                Mapper.Map(d.Setting<IRetroactiveProjectAssignment, RetroactiveProjectAssignmentStub>(), new RetroactiveProjectAssignmentDto()));
        }

        public DateTime Sanity(out TpFault fault)
        {
            fault = null;
            return DateTime.Now;
        }

        public CostCenterDto LoadCostCenterSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveCostCenterSettings(out TpFault fault, TpAuthentication authentication, CostCenterDto costCenter) => throw new NotSupportedException();

        public GlobalSalaryExportDto LoadDatevExportSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveDatevExportSettings(out TpFault fault, TpAuthentication authentication, GlobalSalaryExportDto datevExport) => throw new NotSupportedException();

        public void SaveCalculationInternals(out TpFault fault, TpAuthentication authentication, CalculationInternalsDto calculationInternals) => throw new NotSupportedException();

        public GlobalRecordingSettingsDto LoadGlobalRecordingSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveGlobalRecordingSettings(out TpFault fault, TpAuthentication authentication, GlobalRecordingSettingsDto globalRecordingSettings) => throw new NotSupportedException();

        public UserSettingsDto LoadUserSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveUserSettings(out TpFault fault, TpAuthentication authentication, UserSettingsDto userSettings) => throw new NotSupportedException();

        public List<UserSalaryExportDto> LoadUserSalaryExportDto(out TpFault fault, TpAuthentication authentication, List<Guid> userIds) => throw new NotSupportedException();

        public void SaveUserSalaryExportDto(out TpFault fault, TpAuthentication authentication, List<UserSalaryExportDto> salaryExportDtos) => throw new NotSupportedException();

        public void SaveMailSettings(out TpFault fault, TpAuthentication authentication, AutomatedMailsDto mailSettings) => throw new NotSupportedException();

        public DocumentStoreConfigurationDto LoadDocumentStoreConfiguration(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveDocumentStoreConfiguration(out TpFault fault, TpAuthentication authentication, DocumentStoreConfigurationDto configuration) => throw new NotSupportedException();

        public void SaveVisualSettings(out TpFault fault, TpAuthentication authentication, VisualSettingsDto visualSettings) => throw new NotSupportedException();

        public void SaveRetroactiveProjectAssignment(out TpFault fault, TpAuthentication authentication, RetroactiveProjectAssignmentDto retroactiveProjectAssignment) => throw new NotSupportedException();

        public AttendanceSettingsDto LoadAttendanceSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveAttendanceSettings(out TpFault fault, TpAuthentication authentication, AttendanceSettingsDto attendanceSettings) => throw new NotSupportedException();

        public MonthEndClosingSettingsDto LoadMonthEndClosingSettings(out TpFault fault, TpAuthentication authentication) => throw new NotSupportedException();

        public void SaveMonthEndClosingSettings(out TpFault fault, TpAuthentication authentication, MonthEndClosingSettingsDto monthEndClosing) => throw new NotSupportedException();
    }
}
