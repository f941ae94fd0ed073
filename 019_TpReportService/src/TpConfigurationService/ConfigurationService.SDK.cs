namespace TpConfigurationService {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System;
    using TellaLin.Core.Services.AuthenticationService.Dto;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TpConfigurationService.IConfigurationService")]
    public interface IConfigurationService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadCostCenterSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadCostCenterSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadCostCenterSettingsResponse LoadCostCenterSettings(LoadCostCenterSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadCostCenterSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadCostCenterSettingsResponse")]
        System.Threading.Tasks.Task<LoadCostCenterSettingsResponse> LoadCostCenterSettingsAsync(LoadCostCenterSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveCostCenterSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveCostCenterSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveCostCenterSettingsResponse SaveCostCenterSettings(SaveCostCenterSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveCostCenterSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveCostCenterSettingsResponse")]
        System.Threading.Tasks.Task<SaveCostCenterSettingsResponse> SaveCostCenterSettingsAsync(SaveCostCenterSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadDatevExportSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadDatevExportSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadDatevExportSettingsResponse LoadDatevExportSettings(LoadDatevExportSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadDatevExportSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadDatevExportSettingsResponse")]
        System.Threading.Tasks.Task<LoadDatevExportSettingsResponse> LoadDatevExportSettingsAsync(LoadDatevExportSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveDatevExportSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveDatevExportSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveDatevExportSettingsResponse SaveDatevExportSettings(SaveDatevExportSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveDatevExportSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveDatevExportSettingsResponse")]
        System.Threading.Tasks.Task<SaveDatevExportSettingsResponse> SaveDatevExportSettingsAsync(SaveDatevExportSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadCalculationInternals", ReplyAction="http://tempuri.org/IConfigurationService/LoadCalculationInternalsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadCalculationInternalsResponse LoadCalculationInternals(LoadCalculationInternalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadCalculationInternals", ReplyAction="http://tempuri.org/IConfigurationService/LoadCalculationInternalsResponse")]
        System.Threading.Tasks.Task<LoadCalculationInternalsResponse> LoadCalculationInternalsAsync(LoadCalculationInternalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveCalculationInternals", ReplyAction="http://tempuri.org/IConfigurationService/SaveCalculationInternalsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveCalculationInternalsResponse SaveCalculationInternals(SaveCalculationInternalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveCalculationInternals", ReplyAction="http://tempuri.org/IConfigurationService/SaveCalculationInternalsResponse")]
        System.Threading.Tasks.Task<SaveCalculationInternalsResponse> SaveCalculationInternalsAsync(SaveCalculationInternalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadGlobalRecordingSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadGlobalRecordingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadGlobalRecordingSettingsResponse LoadGlobalRecordingSettings(LoadGlobalRecordingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadGlobalRecordingSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadGlobalRecordingSettingsResponse")]
        System.Threading.Tasks.Task<LoadGlobalRecordingSettingsResponse> LoadGlobalRecordingSettingsAsync(LoadGlobalRecordingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveGlobalRecordingSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveGlobalRecordingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveGlobalRecordingSettingsResponse SaveGlobalRecordingSettings(SaveGlobalRecordingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveGlobalRecordingSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveGlobalRecordingSettingsResponse")]
        System.Threading.Tasks.Task<SaveGlobalRecordingSettingsResponse> SaveGlobalRecordingSettingsAsync(SaveGlobalRecordingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadUserSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadUserSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadUserSettingsResponse LoadUserSettings(LoadUserSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadUserSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadUserSettingsResponse")]
        System.Threading.Tasks.Task<LoadUserSettingsResponse> LoadUserSettingsAsync(LoadUserSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveUserSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveUserSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveUserSettingsResponse SaveUserSettings(SaveUserSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveUserSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveUserSettingsResponse")]
        System.Threading.Tasks.Task<SaveUserSettingsResponse> SaveUserSettingsAsync(SaveUserSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadUserSalaryExportDto", ReplyAction="http://tempuri.org/IConfigurationService/LoadUserSalaryExportDtoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadUserSalaryExportDtoResponse LoadUserSalaryExportDto(LoadUserSalaryExportDtoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadUserSalaryExportDto", ReplyAction="http://tempuri.org/IConfigurationService/LoadUserSalaryExportDtoResponse")]
        System.Threading.Tasks.Task<LoadUserSalaryExportDtoResponse> LoadUserSalaryExportDtoAsync(LoadUserSalaryExportDtoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveUserSalaryExportDto", ReplyAction="http://tempuri.org/IConfigurationService/SaveUserSalaryExportDtoResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveUserSalaryExportDtoResponse SaveUserSalaryExportDto(SaveUserSalaryExportDtoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveUserSalaryExportDto", ReplyAction="http://tempuri.org/IConfigurationService/SaveUserSalaryExportDtoResponse")]
        System.Threading.Tasks.Task<SaveUserSalaryExportDtoResponse> SaveUserSalaryExportDtoAsync(SaveUserSalaryExportDtoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadMailSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadMailSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadMailSettingsResponse LoadMailSettings(LoadMailSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadMailSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadMailSettingsResponse")]
        System.Threading.Tasks.Task<LoadMailSettingsResponse> LoadMailSettingsAsync(LoadMailSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveMailSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveMailSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveMailSettingsResponse SaveMailSettings(SaveMailSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveMailSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveMailSettingsResponse")]
        System.Threading.Tasks.Task<SaveMailSettingsResponse> SaveMailSettingsAsync(SaveMailSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadDocumentStoreConfiguration", ReplyAction="http://tempuri.org/IConfigurationService/LoadDocumentStoreConfigurationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadDocumentStoreConfigurationResponse LoadDocumentStoreConfiguration(LoadDocumentStoreConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadDocumentStoreConfiguration", ReplyAction="http://tempuri.org/IConfigurationService/LoadDocumentStoreConfigurationResponse")]
        System.Threading.Tasks.Task<LoadDocumentStoreConfigurationResponse> LoadDocumentStoreConfigurationAsync(LoadDocumentStoreConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveDocumentStoreConfiguration", ReplyAction="http://tempuri.org/IConfigurationService/SaveDocumentStoreConfigurationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveDocumentStoreConfigurationResponse SaveDocumentStoreConfiguration(SaveDocumentStoreConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveDocumentStoreConfiguration", ReplyAction="http://tempuri.org/IConfigurationService/SaveDocumentStoreConfigurationResponse")]
        System.Threading.Tasks.Task<SaveDocumentStoreConfigurationResponse> SaveDocumentStoreConfigurationAsync(SaveDocumentStoreConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadVisualSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadVisualSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadVisualSettingsResponse LoadVisualSettings(LoadVisualSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadVisualSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadVisualSettingsResponse")]
        System.Threading.Tasks.Task<LoadVisualSettingsResponse> LoadVisualSettingsAsync(LoadVisualSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveVisualSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveVisualSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveVisualSettingsResponse SaveVisualSettings(SaveVisualSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveVisualSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveVisualSettingsResponse")]
        System.Threading.Tasks.Task<SaveVisualSettingsResponse> SaveVisualSettingsAsync(SaveVisualSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignment", ReplyAction="http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignmentResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadRetroactiveProjectAssignmentResponse LoadRetroactiveProjectAssignment(LoadRetroactiveProjectAssignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignment", ReplyAction="http://tempuri.org/IConfigurationService/LoadRetroactiveProjectAssignmentResponse")]
        System.Threading.Tasks.Task<LoadRetroactiveProjectAssignmentResponse> LoadRetroactiveProjectAssignmentAsync(LoadRetroactiveProjectAssignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignment", ReplyAction="http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignmentResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveRetroactiveProjectAssignmentResponse SaveRetroactiveProjectAssignment(SaveRetroactiveProjectAssignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignment", ReplyAction="http://tempuri.org/IConfigurationService/SaveRetroactiveProjectAssignmentResponse")]
        System.Threading.Tasks.Task<SaveRetroactiveProjectAssignmentResponse> SaveRetroactiveProjectAssignmentAsync(SaveRetroactiveProjectAssignmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadAttendanceSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadAttendanceSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadAttendanceSettingsResponse LoadAttendanceSettings(LoadAttendanceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadAttendanceSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadAttendanceSettingsResponse")]
        System.Threading.Tasks.Task<LoadAttendanceSettingsResponse> LoadAttendanceSettingsAsync(LoadAttendanceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveAttendanceSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveAttendanceSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveAttendanceSettingsResponse SaveAttendanceSettings(SaveAttendanceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveAttendanceSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveAttendanceSettingsResponse")]
        System.Threading.Tasks.Task<SaveAttendanceSettingsResponse> SaveAttendanceSettingsAsync(SaveAttendanceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadMonthEndClosingSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadMonthEndClosingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        LoadMonthEndClosingSettingsResponse LoadMonthEndClosingSettings(LoadMonthEndClosingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/LoadMonthEndClosingSettings", ReplyAction="http://tempuri.org/IConfigurationService/LoadMonthEndClosingSettingsResponse")]
        System.Threading.Tasks.Task<LoadMonthEndClosingSettingsResponse> LoadMonthEndClosingSettingsAsync(LoadMonthEndClosingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveMonthEndClosingSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveMonthEndClosingSettingsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ValidatedAuthenticationDto))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SaveMonthEndClosingSettingsResponse SaveMonthEndClosingSettings(SaveMonthEndClosingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/SaveMonthEndClosingSettings", ReplyAction="http://tempuri.org/IConfigurationService/SaveMonthEndClosingSettingsResponse")]
        System.Threading.Tasks.Task<SaveMonthEndClosingSettingsResponse> SaveMonthEndClosingSettingsAsync(SaveMonthEndClosingSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/Sanity", ReplyAction="http://tempuri.org/IConfigurationService/SanityResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpAuthenticationFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TpLicenseFault))]
        SanityResponse Sanity(SanityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IConfigurationService/Sanity", ReplyAction="http://tempuri.org/IConfigurationService/SanityResponse")]
        System.Threading.Tasks.Task<SanityResponse> SanityAsync(SanityRequest request);
    }
}
