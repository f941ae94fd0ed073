namespace TellaLin.Core.Services.ConfigurationService
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Dto;
    using AuthenticationService.Dto;

    /// <summary> Mit dieser Schnittstelle kann der <see cref="IConfigurationService" />-Service implementiert werden. </summary>
    [ServiceContract]
    public interface IConfigurationService
    {
        /// <summary>
        /// Liefert die CostCenter-Einstellungen.
        /// </summary>
        /// <returns>CostCenter-Einstellungen als <see cref="CostCenterDto"/>-Datenobjekt.</returns>
        [OperationContract]
        CostCenterDto LoadCostCenterSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Speichert die CostCenter-Einstellungen.
        /// </summary>
        [OperationContract]
        void SaveCostCenterSettings(out TpFault fault, TpAuthentication authentication, CostCenterDto costCenter);

        /// <summary> Liefert die DATEV-Export-Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>DATEV-Export-Einstellungen als <see cref="GlobalSalaryExportDto" />-Datenobjekt.</returns>
        [OperationContract]
        GlobalSalaryExportDto LoadDatevExportSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die DATEV-Export-Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="datevExport">DATEV-Export-Einstellungen als GlobalSalaryExportDto-Datenobjekt.</param>
        [OperationContract]
        void SaveDatevExportSettings(out TpFault fault, TpAuthentication authentication, GlobalSalaryExportDto datevExport);

        /// <summary> Liefert die Berechungsinternals. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>Berechungsinternals als <see cref="CalculationInternalsDto" />-Datenobjekt.</returns>
        [OperationContract]
        CalculationInternalsDto LoadCalculationInternals(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die Berechungsinternals. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="calculationInternals">Berechungsinternals als <see cref="CalculationInternalsDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveCalculationInternals(out TpFault fault, TpAuthentication authentication, CalculationInternalsDto calculationInternals);

        /// <summary> Liefert die globalen Erfassungseinstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>Erfassungseinstellungen als <see cref="GlobalRecordingSettingsDto" />-Datenobjekt.</returns>
        [OperationContract]
        GlobalRecordingSettingsDto LoadGlobalRecordingSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die globalen Erfassungseinstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="globalRecordingSettings">Erfassungseinstellungen als GlobalRecordingSettingsDto-Datenobjekt.</param>
        [OperationContract]
        void SaveGlobalRecordingSettings(out TpFault fault, TpAuthentication authentication, GlobalRecordingSettingsDto globalRecordingSettings);

        /// <summary>Persönliche Benutzereinstellungen aller Benutzer. </summary>
        [OperationContract]
        UserSettingsDto LoadUserSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>Speichert persönliche Benutzereinstellungen aller Benutzer. </summary>
        [OperationContract]
        void SaveUserSettings(out TpFault fault, TpAuthentication authentication, UserSettingsDto userSettings);

        /// <summary> Laed die Personenpflegedaten. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="userIds">UserIds</param>
        /// <returns>Personenpflegedaten als List von <see cref="UserSalaryExportDto" />-Datenobjekt.</returns>
        [OperationContract]
        List<UserSalaryExportDto> LoadUserSalaryExportDto(out TpFault fault, TpAuthentication authentication, List<Guid> userIds);

        /// <summary>
        /// Save salary export data for user
        /// </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="salaryExportDtos">liste mit zu speichernden Pflegedaten</param>
        [OperationContract]
        void SaveUserSalaryExportDto(out TpFault fault, TpAuthentication authentication, List<UserSalaryExportDto> salaryExportDtos);

        /// <summary> Liefert die automatischen Mail Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>automatische Mail Einstellungen als <see cref="AutomatedMailsDto" />-Datenobjekt.</returns>
        [OperationContract]
        AutomatedMailsDto LoadMailSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die automatischen Mail Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="mailSettings">automatische Mail Einstellungen als AutomatedMailsDto-Datenobjekt.</param>
        [OperationContract]
        void SaveMailSettings(out TpFault fault, TpAuthentication authentication, AutomatedMailsDto mailSettings);

        /// <summary> Liefert die Dokumentenablage Einstellungen. </summary>
        /// <returns>Dokumentenablage Einstellungen als <see cref="DocumentStoreConfigurationDto" />-Datenobjekt.</returns>
        [OperationContract]
        DocumentStoreConfigurationDto LoadDocumentStoreConfiguration(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die Dokumentenablage Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="configuration">Dokumentenablage Einstellungen als <see cref="DocumentStoreConfigurationDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveDocumentStoreConfiguration(out TpFault fault, TpAuthentication authentication, DocumentStoreConfigurationDto configuration);

        /// <summary> Liefert die visuellen Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>Visuelle Einstellungen als <see cref="VisualSettingsDto" />-Datenobjekt.</returns>
        [OperationContract]
        VisualSettingsDto LoadVisualSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die visuellen Einstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="visualSettings">Visuelle Einstellungen als <see cref="VisualSettingsDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveVisualSettings(out TpFault fault, TpAuthentication authentication, VisualSettingsDto visualSettings);

        /// <summary>
        /// Liefert die aktuellen Einstellungen der "Retroaktive Projekt-Zuordnung"
        /// </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>Einstellungen als <see cref="RetroactiveProjectAssignmentDto" />-Datenobjekt.</returns>
        [OperationContract]
        RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignment(out TpFault fault, TpAuthentication authentication);

        /// <summary>
        /// Speichert die Einstellungen der "Retroaktive Projekt-Zuordnung"
        /// </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="retroactiveProjectAssignment">Einstellungen als <see cref="RetroactiveProjectAssignmentDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveRetroactiveProjectAssignment(out TpFault fault, TpAuthentication authentication, RetroactiveProjectAssignmentDto retroactiveProjectAssignment);

        /// <summary> Liefert die Anwesenheitseinstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <returns>Anwesenheitseinstellungen als <see cref="AttendanceSettingsDto" />-Datenobjekt.</returns>
        [OperationContract]
        AttendanceSettingsDto LoadAttendanceSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die Anwesenheitseinstellungen. </summary>
        /// <param name="fault">Something went wrong.</param>
        /// <param name="authentication">Auth</param>
        /// <param name="attendanceSettings">Anwesenheitseinstellungen als <see cref="AttendanceSettingsDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveAttendanceSettings(out TpFault fault, TpAuthentication authentication, AttendanceSettingsDto attendanceSettings);

        /// <summary> Liefert die Monatsabschluss Einstellungen. </summary>
        [OperationContract]
        MonthEndClosingSettingsDto LoadMonthEndClosingSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary> Speichert die Monatsabschluss Einstellungen. </summary>
        /// <param name="monthEndClosing">Monatsabschluss Einstellungen als <see cref="MonthEndClosingSettingsDto" />-Datenobjekt.</param>
        [OperationContract]
        void SaveMonthEndClosingSettings(out TpFault fault, TpAuthentication authentication, MonthEndClosingSettingsDto monthEndClosing);

        /// <summary>Um zu sehen, ob noch kommuniziert werden kann. </summary>
        [OperationContract]
        DateTime Sanity(out TpFault fault);
    }
}
