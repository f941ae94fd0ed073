namespace TpConfigurationService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCostCenterSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCostCenterSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadCostCenterSettingsRequest() {
        }
        
        public LoadCostCenterSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCostCenterSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCostCenterSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto LoadCostCenterSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadCostCenterSettingsResponse() {
        }
        
        public LoadCostCenterSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto LoadCostCenterSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadCostCenterSettingsResult = LoadCostCenterSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCostCenterSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCostCenterSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter;
        
        public SaveCostCenterSettingsRequest() {
        }
        
        public SaveCostCenterSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CostCenterDto costCenter) {
            this.authentication = authentication;
            this.costCenter = costCenter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCostCenterSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCostCenterSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveCostCenterSettingsResponse() {
        }
        
        public SaveCostCenterSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDatevExportSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDatevExportSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadDatevExportSettingsRequest() {
        }
        
        public LoadDatevExportSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDatevExportSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDatevExportSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto LoadDatevExportSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadDatevExportSettingsResponse() {
        }
        
        public LoadDatevExportSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto LoadDatevExportSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadDatevExportSettingsResult = LoadDatevExportSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDatevExportSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveDatevExportSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport;
        
        public SaveDatevExportSettingsRequest() {
        }
        
        public SaveDatevExportSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalSalaryExportDto datevExport) {
            this.authentication = authentication;
            this.datevExport = datevExport;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDatevExportSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveDatevExportSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveDatevExportSettingsResponse() {
        }
        
        public SaveDatevExportSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCalculationInternals", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCalculationInternalsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadCalculationInternalsRequest() {
        }
        
        public LoadCalculationInternalsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadCalculationInternalsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadCalculationInternalsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto LoadCalculationInternalsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadCalculationInternalsResponse() {
        }
        
        public LoadCalculationInternalsResponse(TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto LoadCalculationInternalsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadCalculationInternalsResult = LoadCalculationInternalsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCalculationInternals", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCalculationInternalsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals;
        
        public SaveCalculationInternalsRequest() {
        }
        
        public SaveCalculationInternalsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.CalculationInternalsDto calculationInternals) {
            this.authentication = authentication;
            this.calculationInternals = calculationInternals;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCalculationInternalsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCalculationInternalsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveCalculationInternalsResponse() {
        }
        
        public SaveCalculationInternalsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadGlobalRecordingSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadGlobalRecordingSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadGlobalRecordingSettingsRequest() {
        }
        
        public LoadGlobalRecordingSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadGlobalRecordingSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadGlobalRecordingSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalRecordingSettingsDto LoadGlobalRecordingSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadGlobalRecordingSettingsResponse() {
        }
        
        public LoadGlobalRecordingSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.GlobalRecordingSettingsDto LoadGlobalRecordingSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadGlobalRecordingSettingsResult = LoadGlobalRecordingSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveGlobalRecordingSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveGlobalRecordingSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.GlobalRecordingSettingsDto globalRecordingSettings;
        
        public SaveGlobalRecordingSettingsRequest() {
        }
        
        public SaveGlobalRecordingSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.GlobalRecordingSettingsDto globalRecordingSettings) {
            this.authentication = authentication;
            this.globalRecordingSettings = globalRecordingSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveGlobalRecordingSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveGlobalRecordingSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveGlobalRecordingSettingsResponse() {
        }
        
        public SaveGlobalRecordingSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadUserSettingsRequest() {
        }
        
        public LoadUserSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto LoadUserSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserSettingsResponse() {
        }
        
        public LoadUserSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto LoadUserSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserSettingsResult = LoadUserSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings;
        
        public SaveUserSettingsRequest() {
        }
        
        public SaveUserSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.UserSettingsDto userSettings) {
            this.authentication = authentication;
            this.userSettings = userSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveUserSettingsResponse() {
        }
        
        public SaveUserSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserSalaryExportDto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserSalaryExportDtoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<System.Guid> userIds;
        
        public LoadUserSalaryExportDtoRequest() {
        }
        
        public LoadUserSalaryExportDtoRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> userIds) {
            this.authentication = authentication;
            this.userIds = userIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadUserSalaryExportDtoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadUserSalaryExportDtoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> LoadUserSalaryExportDtoResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadUserSalaryExportDtoResponse() {
        }
        
        public LoadUserSalaryExportDtoResponse(System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> LoadUserSalaryExportDtoResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadUserSalaryExportDtoResult = LoadUserSalaryExportDtoResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserSalaryExportDto", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserSalaryExportDtoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos;
        
        public SaveUserSalaryExportDtoRequest() {
        }
        
        public SaveUserSalaryExportDtoRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.ConfigurationService.Dto.UserSalaryExportDto> salaryExportDtos) {
            this.authentication = authentication;
            this.salaryExportDtos = salaryExportDtos;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserSalaryExportDtoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveUserSalaryExportDtoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveUserSalaryExportDtoResponse() {
        }
        
        public SaveUserSalaryExportDtoResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMailSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMailSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadMailSettingsRequest() {
        }
        
        public LoadMailSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMailSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMailSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto LoadMailSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadMailSettingsResponse() {
        }
        
        public LoadMailSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto LoadMailSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadMailSettingsResult = LoadMailSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMailSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMailSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings;
        
        public SaveMailSettingsRequest() {
        }
        
        public SaveMailSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AutomatedMailsDto mailSettings) {
            this.authentication = authentication;
            this.mailSettings = mailSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMailSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMailSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveMailSettingsResponse() {
        }
        
        public SaveMailSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDocumentStoreConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDocumentStoreConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadDocumentStoreConfigurationRequest() {
        }
        
        public LoadDocumentStoreConfigurationRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadDocumentStoreConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadDocumentStoreConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto LoadDocumentStoreConfigurationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadDocumentStoreConfigurationResponse() {
        }
        
        public LoadDocumentStoreConfigurationResponse(TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto LoadDocumentStoreConfigurationResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadDocumentStoreConfigurationResult = LoadDocumentStoreConfigurationResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentStoreConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveDocumentStoreConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration;
        
        public SaveDocumentStoreConfigurationRequest() {
        }
        
        public SaveDocumentStoreConfigurationRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.DocumentStoreConfigurationDto configuration) {
            this.authentication = authentication;
            this.configuration = configuration;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentStoreConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveDocumentStoreConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveDocumentStoreConfigurationResponse() {
        }
        
        public SaveDocumentStoreConfigurationResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadVisualSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadVisualSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadVisualSettingsRequest() {
        }
        
        public LoadVisualSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadVisualSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadVisualSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto LoadVisualSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadVisualSettingsResponse() {
        }
        
        public LoadVisualSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto LoadVisualSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadVisualSettingsResult = LoadVisualSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveVisualSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveVisualSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings;
        
        public SaveVisualSettingsRequest() {
        }
        
        public SaveVisualSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.VisualSettingsDto visualSettings) {
            this.authentication = authentication;
            this.visualSettings = visualSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveVisualSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveVisualSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveVisualSettingsResponse() {
        }
        
        public SaveVisualSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRetroactiveProjectAssignment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadRetroactiveProjectAssignmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadRetroactiveProjectAssignmentRequest() {
        }
        
        public LoadRetroactiveProjectAssignmentRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadRetroactiveProjectAssignmentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadRetroactiveProjectAssignmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignmentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadRetroactiveProjectAssignmentResponse() {
        }
        
        public LoadRetroactiveProjectAssignmentResponse(TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto LoadRetroactiveProjectAssignmentResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadRetroactiveProjectAssignmentResult = LoadRetroactiveProjectAssignmentResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRetroactiveProjectAssignment", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveRetroactiveProjectAssignmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment;
        
        public SaveRetroactiveProjectAssignmentRequest() {
        }
        
        public SaveRetroactiveProjectAssignmentRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.RetroactiveProjectAssignmentDto retroactiveProjectAssignment) {
            this.authentication = authentication;
            this.retroactiveProjectAssignment = retroactiveProjectAssignment;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRetroactiveProjectAssignmentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveRetroactiveProjectAssignmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveRetroactiveProjectAssignmentResponse() {
        }
        
        public SaveRetroactiveProjectAssignmentResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAttendanceSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAttendanceSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadAttendanceSettingsRequest() {
        }
        
        public LoadAttendanceSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadAttendanceSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadAttendanceSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto LoadAttendanceSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadAttendanceSettingsResponse() {
        }
        
        public LoadAttendanceSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto LoadAttendanceSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadAttendanceSettingsResult = LoadAttendanceSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAttendanceSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveAttendanceSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings;
        
        public SaveAttendanceSettingsRequest() {
        }
        
        public SaveAttendanceSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.AttendanceSettingsDto attendanceSettings) {
            this.authentication = authentication;
            this.attendanceSettings = attendanceSettings;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAttendanceSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveAttendanceSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveAttendanceSettingsResponse() {
        }
        
        public SaveAttendanceSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthEndClosingSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthEndClosingSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public LoadMonthEndClosingSettingsRequest() {
        }
        
        public LoadMonthEndClosingSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.authentication = authentication;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoadMonthEndClosingSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoadMonthEndClosingSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.ConfigurationService.Dto.MonthEndClosingSettingsDto LoadMonthEndClosingSettingsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public LoadMonthEndClosingSettingsResponse() {
        }
        
        public LoadMonthEndClosingSettingsResponse(TellaLin.Core.Services.ConfigurationService.Dto.MonthEndClosingSettingsDto LoadMonthEndClosingSettingsResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.LoadMonthEndClosingSettingsResult = LoadMonthEndClosingSettingsResult;
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMonthEndClosingSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMonthEndClosingSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.ConfigurationService.Dto.MonthEndClosingSettingsDto monthEndClosing;
        
        public SaveMonthEndClosingSettingsRequest() {
        }
        
        public SaveMonthEndClosingSettingsRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.ConfigurationService.Dto.MonthEndClosingSettingsDto monthEndClosing) {
            this.authentication = authentication;
            this.monthEndClosing = monthEndClosing;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMonthEndClosingSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMonthEndClosingSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SaveMonthEndClosingSettingsResponse() {
        }
        
        public SaveMonthEndClosingSettingsResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.fault = fault;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Sanity", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityRequest {
        
        public SanityRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SanityResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SanityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.DateTime SanityResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public SanityResponse() {
        }
        
        public SanityResponse(System.DateTime SanityResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            this.SanityResult = SanityResult;
            this.fault = fault;
        }
    }
}
