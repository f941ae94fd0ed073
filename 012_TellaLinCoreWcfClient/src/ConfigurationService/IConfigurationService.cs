using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ConfigurationService.Dto;

namespace TellaLin.Core.Wcf.Client.ConfigurationService
{
    /// <summary>The <c>IConfigurationService</c> contract allows an application to
    /// read and write global settings on the server.</summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "ConfigurationService.IConfigurationService")]
    public interface IConfigurationService
    {
        #region MEMBERS

        #region Kostenstelle
        /// <summary>Reads the cost center settings provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadCostCenterSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadCostCenterSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        CostCenterDto LoadCostCenterSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadCostCenterSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadCostCenterSettings",
              ReplyAction = "http://tempuri.org/IConfigurationService/LoadCostCenterSettingsResponse")]
        System.IAsyncResult BeginLoadCostCenterSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadCostCenterSettings"/></summary>
        CostCenterDto EndLoadCostCenterSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the cost center settings provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="costCenter">The cost center settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveCostCenterSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveCostCenterSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveCostCenterSettings(TpAuthentication authentication, CostCenterDto costCenter);

        /// <summary>see <see cref="SaveCostCenterSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveCostCenterSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveCostCenterSettingsResponse")]
        System.IAsyncResult BeginSaveCostCenterSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveCostCenterSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveCostCenterSettings(System.IAsyncResult result);
        #endregion

        #region Datev Export
        /// <summary>Reads the datev export settings provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadDatevExportSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadDatevExportSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        GlobalSalaryExportDto LoadDatevExportSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadDatevExportSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadDatevExportSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadDatevExportSettingsResponse")]
        System.IAsyncResult BeginLoadDatevExportSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadDatevExportSettings"/></summary>
        GlobalSalaryExportDto EndLoadDatevExportSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the datev export settings provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="datevExport">The global export settings</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveDatevExportSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveDatevExportSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveDatevExportSettings(TpAuthentication authentication, GlobalSalaryExportDto datevExport);

        /// <summary>see <see cref="SaveDatevExportSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveDatevExportSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveDatevExportSettingsResponse")]
        System.IAsyncResult BeginSaveDatevExportSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveDatevExportSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveDatevExportSettings(System.IAsyncResult result);
        #endregion

        #region BK Internals
        /// <summary>Reads the BK internals provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadCalculationInternals",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadCalculationInternalsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        CalculationInternalsDto LoadCalculationInternals(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadCalculationInternals"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadCalculationInternals",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadCalculationInternalsResponse")]
        System.IAsyncResult BeginLoadCalculationInternals(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadCalculationInternals"/></summary>
        CalculationInternalsDto EndLoadCalculationInternals(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the BK internals provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="calculationInternals">The BK internals.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveCalculationInternals",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveCalculationInternalsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveCalculationInternals(TpAuthentication authentication, CalculationInternalsDto calculationInternals);

        /// <summary>see <see cref="SaveCalculationInternals"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveCalculationInternals",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveCalculationInternalsResponse")]
        System.IAsyncResult BeginSaveCalculationInternals(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveCalculationInternals"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveCalculationInternals(System.IAsyncResult result);
        #endregion

        #region User Settings
        /// <summary>Reads user settings provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadUserSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadUserSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        UserSettingsDto LoadUserSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadUserSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadUserSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadUserSettingsResponse")]
        System.IAsyncResult BeginLoadUserSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadUserSettings"/></summary>
        UserSettingsDto EndLoadUserSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves user settings provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="userSettings">The user settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveUserSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveUserSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveUserSettings(TpAuthentication authentication, UserSettingsDto userSettings);

        /// <summary>see <see cref="SaveUserSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveUserSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveUserSettingsResponse")]
        System.IAsyncResult BeginSaveUserSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveUserSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveUserSettings(System.IAsyncResult result);
        #endregion

        #region Salary Export
        /// <summary>Reads user salary export data provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <param name="userIds">The list of users to load.</param>
        /// <returns>A filled dto with the data.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadUserSalaryExportDto",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadUserSalaryExportDtoResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        List<UserSalaryExportDto> LoadUserSalaryExportDto(out TpFault fault, TpAuthentication authentication, List<Guid> userIds);

        /// <summary>see <see cref="LoadUserSalaryExportDto"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadUserSalaryExportDto",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadUserSalaryExportDtoResponse")]
        System.IAsyncResult BeginLoadUserSalaryExportDto(TpAuthentication authentication, List<Guid> userIds, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadUserSalaryExportDto"/></summary>
        List<UserSalaryExportDto> EndLoadUserSalaryExportDto(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves salary export data provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="salaryExportDtos">The salary export data.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveUserSalaryExportDto",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveUserSalaryExportDtoResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveUserSalaryExportDto(TpAuthentication authentication, List<UserSalaryExportDto> salaryExportDtos);

        /// <summary>see <see cref="SaveUserSalaryExportDto"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveUserSalaryExportDto",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveUserSalaryExportDtoResponse")]
        System.IAsyncResult BeginSaveUserSalaryExportDto(TpAuthentication authentication, List<UserSalaryExportDto> salaryExportDtos, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveUserSalaryExportDto"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveUserSalaryExportDto(System.IAsyncResult result);
        #endregion

        #region Email Settings

        /// <summary>Reads automated mail settings provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadMailSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadMailSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        AutomatedMailsDto LoadMailSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadMailSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadMailSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadMailSettingsResponse")]
        System.IAsyncResult BeginLoadMailSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadMailSettings"/></summary>
        AutomatedMailsDto EndLoadMailSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves mail settings provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="mailSettings">The mail settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveMailSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveMailSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveMailSettings(TpAuthentication authentication, AutomatedMailsDto mailSettings);

        /// <summary>see <see cref="SaveMailSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveMailSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveMailSettingsResponse")]
        System.IAsyncResult BeginSaveMailSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveMailSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveMailSettings(System.IAsyncResult result);
        #endregion

        #region Document Store Settings
        /// <summary>Reads the document store configuration provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadDocumentStoreConfiguration",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadDocumentStoreConfigurationResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        DocumentStoreConfigurationDto LoadDocumentStoreConfiguration(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadDocumentStoreConfiguration"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadDocumentStoreConfiguration",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadDocumentStoreConfigurationResponse")]
        System.IAsyncResult BeginLoadDocumentStoreConfiguration(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadDocumentStoreConfiguration"/></summary>
        DocumentStoreConfigurationDto EndLoadDocumentStoreConfiguration(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the document store configuration provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="configuration">The document store configuration settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveDocumentStoreConfiguration",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveDocumentStoreConfigurationResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveDocumentStoreConfiguration(TpAuthentication authentication, DocumentStoreConfigurationDto configuration);

        /// <summary>see <see cref="SaveDocumentStoreConfiguration"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveDocumentStoreConfiguration",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveDocumentStoreConfigurationResponse")]
        System.IAsyncResult BeginSaveDocumentStoreConfiguration(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveDocumentStoreConfiguration"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveDocumentStoreConfiguration(System.IAsyncResult result);
        #endregion

        #region Visual Settings
        /// <summary>Reads the visual settings configuration provided by the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadVisualSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadVisualSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        VisualSettingsDto LoadVisualSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadVisualSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadVisualSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadVisualSettingsResponse")]
        System.IAsyncResult BeginLoadVisualSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadVisualSettings"/></summary>
        VisualSettingsDto EndLoadVisualSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the visual settings configuration provided to the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="visualSettings">The visual settings configuration settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveVisualSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveVisualSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveVisualSettings(TpAuthentication authentication, VisualSettingsDto visualSettings);

        /// <summary>see <see cref="SaveVisualSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveVisualSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveVisualSettingsResponse")]
        System.IAsyncResult BeginSaveVisualSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveVisualSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveVisualSettings(System.IAsyncResult result);
        #endregion

        #region Retroactive Project Assignment Settings
        /// <summary>Reads the retroactive project assignment configuration provided by
        /// the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignment",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignmentResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignment(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadRetroactiveProjectAssignment"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignment",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignmentResponse")]
        System.IAsyncResult BeginLoadRetroactiveProjectAssignment(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadRetroactiveProjectAssignment"/></summary>
        RetroactiveProjectAssignmentDto EndLoadRetroactiveProjectAssignment(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the retroactive project assignment configuration provided to
        /// the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="retroactiveProjectAssignment">The retroactive project assignment
        /// configuration settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignment",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignmentResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveRetroactiveProjectAssignment(TpAuthentication authentication, RetroactiveProjectAssignmentDto retroactiveProjectAssignment);

        /// <summary>see <see cref="SaveRetroactiveProjectAssignment"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignment",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignmentResponse")]
        System.IAsyncResult BeginSaveRetroactiveProjectAssignment(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveRetroactiveProjectAssignment"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveRetroactiveProjectAssignment(System.IAsyncResult result);
        #endregion

        #region Attendance Settings
        /// <summary>Reads the attendance settings configuration provided by
        /// the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="fault">The fault.</param>
        /// <returns>A filled dto with the settings.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/LoadAttendanceSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadAttendanceSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        AttendanceSettingsDto LoadAttendanceSettings(out TpFault fault, TpAuthentication authentication);

        /// <summary>see <see cref="LoadAttendanceSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/LoadAttendanceSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/LoadAttendanceSettingsResponse")]
        System.IAsyncResult BeginLoadAttendanceSettings(TpAuthentication authentication, AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="LoadAttendanceSettings"/></summary>
        AttendanceSettingsDto EndLoadAttendanceSettings(out TpFault fault, System.IAsyncResult result);

        /// <summary>Saves the attendance settings configuration provided to
        /// the server.</summary>
        /// <param name="authentication">The authentication ticket.</param>
        /// <param name="attendanceSettings">The attendance settings configuration
        /// settings.</param>
        /// <returns>The fault.</returns>
        [OperationContract(
            Action = "http://tempuri.org/IConfigurationService/SaveAttendanceSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveAttendanceSettingsResponse")]
        [ServiceKnownType(typeof(ValidatedAuthenticationDto))]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        [return: MessageParameter(Name = "fault")]
        TpFault SaveAttendanceSettings(TpAuthentication authentication, AttendanceSettingsDto attendanceSettings);

        /// <summary>see <see cref="SaveAttendanceSettings"/></summary>
        [OperationContract(
            AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/SaveAttendanceSettings",
            ReplyAction = "http://tempuri.org/IConfigurationService/SaveAttendanceSettingsResponse")]
        System.IAsyncResult BeginSaveAttendanceSettings(TpAuthentication authentication, global::TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings, System.AsyncCallback callback, object asyncState);

        /// <summary>see <see cref="SaveAttendanceSettings"/></summary>
        [return: MessageParameter(Name = "fault")]
        TpFault EndSaveAttendanceSettings(System.IAsyncResult result);
        #endregion
        #endregion

        [OperationContract(
        Action = "http://tempuri.org/IConfigurationService/Sanity",
        ReplyAction = "http://tempuri.org/IConfigurationService/SanityResponse")]
        [ServiceKnownType(typeof(TpAuthenticationFault))]
        [ServiceKnownType(typeof(TpLicenseFault))]
        System.DateTime Sanity(out TpFault fault);
        [OperationContract(AsyncPattern = true,
            Action = "http://tempuri.org/IConfigurationService/Sanity",
            ReplyAction = "http://tempuri.org/IConfigurationService/SanityResponse")]
        System.IAsyncResult BeginSanity(AsyncCallback callback, object asyncState);
        System.DateTime EndSanity(out TpFault fault, System.IAsyncResult result);
    }
}
