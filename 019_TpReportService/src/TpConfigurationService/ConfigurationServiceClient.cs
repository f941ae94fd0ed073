namespace TpConfigurationService
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    public class ConfigurationServiceClient : System.ServiceModel.ClientBase<TpConfigurationService.IConfigurationService>, TpConfigurationService.IConfigurationService {
        public enum EndpointConfiguration
        {

            WSHttpBinding_IConfigurationService,

            WSHttpBinding_IConfigurationService1,

            BasicHttpBinding_IConfigurationService,

            BasicHttpBinding_IConfigurationService1,
        }

        public ConfigurationServiceClient(EndpointConfiguration endpointConfiguration) :
                base(ConfigurationServiceClient.GetBindingForEndpoint(endpointConfiguration), ConfigurationServiceClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ConfigurationServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(ConfigurationServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ConfigurationServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(ConfigurationServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }

        public ConfigurationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TpConfigurationService.LoadCostCenterSettingsResponse LoadCostCenterSettings(TpConfigurationService.LoadCostCenterSettingsRequest request)
        {
            return base.Channel.LoadCostCenterSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadCostCenterSettingsResponse> LoadCostCenterSettingsAsync(TpConfigurationService.LoadCostCenterSettingsRequest request)
        {
            return base.Channel.LoadCostCenterSettingsAsync(request);
        }

        public TpConfigurationService.SaveCostCenterSettingsResponse SaveCostCenterSettings(TpConfigurationService.SaveCostCenterSettingsRequest request)
        {
            return base.Channel.SaveCostCenterSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveCostCenterSettingsResponse> SaveCostCenterSettingsAsync(TpConfigurationService.SaveCostCenterSettingsRequest request)
        {
            return base.Channel.SaveCostCenterSettingsAsync(request);
        }

        public TpConfigurationService.LoadDatevExportSettingsResponse LoadDatevExportSettings(TpConfigurationService.LoadDatevExportSettingsRequest request)
        {
            return base.Channel.LoadDatevExportSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadDatevExportSettingsResponse> LoadDatevExportSettingsAsync(TpConfigurationService.LoadDatevExportSettingsRequest request)
        {
            return base.Channel.LoadDatevExportSettingsAsync(request);
        }

        public TpConfigurationService.SaveDatevExportSettingsResponse SaveDatevExportSettings(TpConfigurationService.SaveDatevExportSettingsRequest request)
        {
            return base.Channel.SaveDatevExportSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveDatevExportSettingsResponse> SaveDatevExportSettingsAsync(TpConfigurationService.SaveDatevExportSettingsRequest request)
        {
            return base.Channel.SaveDatevExportSettingsAsync(request);
        }

        public TpConfigurationService.LoadCalculationInternalsResponse LoadCalculationInternals(TpConfigurationService.LoadCalculationInternalsRequest request)
        {
            return base.Channel.LoadCalculationInternals(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadCalculationInternalsResponse> LoadCalculationInternalsAsync(TpConfigurationService.LoadCalculationInternalsRequest request)
        {
            return base.Channel.LoadCalculationInternalsAsync(request);
        }

        public TpConfigurationService.SaveCalculationInternalsResponse SaveCalculationInternals(TpConfigurationService.SaveCalculationInternalsRequest request)
        {
            return base.Channel.SaveCalculationInternals(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveCalculationInternalsResponse> SaveCalculationInternalsAsync(TpConfigurationService.SaveCalculationInternalsRequest request)
        {
            return base.Channel.SaveCalculationInternalsAsync(request);
        }

        public TpConfigurationService.LoadGlobalRecordingSettingsResponse LoadGlobalRecordingSettings(TpConfigurationService.LoadGlobalRecordingSettingsRequest request)
        {
            return base.Channel.LoadGlobalRecordingSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadGlobalRecordingSettingsResponse> LoadGlobalRecordingSettingsAsync(TpConfigurationService.LoadGlobalRecordingSettingsRequest request)
        {
            return base.Channel.LoadGlobalRecordingSettingsAsync(request);
        }

        public TpConfigurationService.SaveGlobalRecordingSettingsResponse SaveGlobalRecordingSettings(TpConfigurationService.SaveGlobalRecordingSettingsRequest request)
        {
            return base.Channel.SaveGlobalRecordingSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveGlobalRecordingSettingsResponse> SaveGlobalRecordingSettingsAsync(TpConfigurationService.SaveGlobalRecordingSettingsRequest request)
        {
            return base.Channel.SaveGlobalRecordingSettingsAsync(request);
        }

        public TpConfigurationService.LoadUserSettingsResponse LoadUserSettings(TpConfigurationService.LoadUserSettingsRequest request)
        {
            return base.Channel.LoadUserSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadUserSettingsResponse> LoadUserSettingsAsync(TpConfigurationService.LoadUserSettingsRequest request)
        {
            return base.Channel.LoadUserSettingsAsync(request);
        }

        public TpConfigurationService.SaveUserSettingsResponse SaveUserSettings(TpConfigurationService.SaveUserSettingsRequest request)
        {
            return base.Channel.SaveUserSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveUserSettingsResponse> SaveUserSettingsAsync(TpConfigurationService.SaveUserSettingsRequest request)
        {
            return base.Channel.SaveUserSettingsAsync(request);
        }

        public TpConfigurationService.LoadUserSalaryExportDtoResponse LoadUserSalaryExportDto(TpConfigurationService.LoadUserSalaryExportDtoRequest request)
        {
            return base.Channel.LoadUserSalaryExportDto(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadUserSalaryExportDtoResponse> LoadUserSalaryExportDtoAsync(TpConfigurationService.LoadUserSalaryExportDtoRequest request)
        {
            return base.Channel.LoadUserSalaryExportDtoAsync(request);
        }

        public TpConfigurationService.SaveUserSalaryExportDtoResponse SaveUserSalaryExportDto(TpConfigurationService.SaveUserSalaryExportDtoRequest request)
        {
            return base.Channel.SaveUserSalaryExportDto(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveUserSalaryExportDtoResponse> SaveUserSalaryExportDtoAsync(TpConfigurationService.SaveUserSalaryExportDtoRequest request)
        {
            return base.Channel.SaveUserSalaryExportDtoAsync(request);
        }

        public TpConfigurationService.LoadMailSettingsResponse LoadMailSettings(TpConfigurationService.LoadMailSettingsRequest request)
        {
            return base.Channel.LoadMailSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadMailSettingsResponse> LoadMailSettingsAsync(TpConfigurationService.LoadMailSettingsRequest request)
        {
            return base.Channel.LoadMailSettingsAsync(request);
        }

        public TpConfigurationService.SaveMailSettingsResponse SaveMailSettings(TpConfigurationService.SaveMailSettingsRequest request)
        {
            return base.Channel.SaveMailSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveMailSettingsResponse> SaveMailSettingsAsync(TpConfigurationService.SaveMailSettingsRequest request)
        {
            return base.Channel.SaveMailSettingsAsync(request);
        }

        public TpConfigurationService.LoadDocumentStoreConfigurationResponse LoadDocumentStoreConfiguration(TpConfigurationService.LoadDocumentStoreConfigurationRequest request)
        {
            return base.Channel.LoadDocumentStoreConfiguration(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadDocumentStoreConfigurationResponse> LoadDocumentStoreConfigurationAsync(TpConfigurationService.LoadDocumentStoreConfigurationRequest request)
        {
            return base.Channel.LoadDocumentStoreConfigurationAsync(request);
        }

        public TpConfigurationService.SaveDocumentStoreConfigurationResponse SaveDocumentStoreConfiguration(TpConfigurationService.SaveDocumentStoreConfigurationRequest request)
        {
            return base.Channel.SaveDocumentStoreConfiguration(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveDocumentStoreConfigurationResponse> SaveDocumentStoreConfigurationAsync(TpConfigurationService.SaveDocumentStoreConfigurationRequest request)
        {
            return base.Channel.SaveDocumentStoreConfigurationAsync(request);
        }

        public TpConfigurationService.LoadVisualSettingsResponse LoadVisualSettings(TpConfigurationService.LoadVisualSettingsRequest request)
        {
            return base.Channel.LoadVisualSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadVisualSettingsResponse> LoadVisualSettingsAsync(TpConfigurationService.LoadVisualSettingsRequest request)
        {
            return base.Channel.LoadVisualSettingsAsync(request);
        }

        public TpConfigurationService.SaveVisualSettingsResponse SaveVisualSettings(TpConfigurationService.SaveVisualSettingsRequest request)
        {
            return base.Channel.SaveVisualSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveVisualSettingsResponse> SaveVisualSettingsAsync(TpConfigurationService.SaveVisualSettingsRequest request)
        {
            return base.Channel.SaveVisualSettingsAsync(request);
        }

        public TpConfigurationService.LoadRetroactiveProjectAssignmentResponse LoadRetroactiveProjectAssignment(TpConfigurationService.LoadRetroactiveProjectAssignmentRequest request)
        {
            return base.Channel.LoadRetroactiveProjectAssignment(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadRetroactiveProjectAssignmentResponse> LoadRetroactiveProjectAssignmentAsync(TpConfigurationService.LoadRetroactiveProjectAssignmentRequest request)
        {
            return base.Channel.LoadRetroactiveProjectAssignmentAsync(request);
        }

        public TpConfigurationService.SaveRetroactiveProjectAssignmentResponse SaveRetroactiveProjectAssignment(TpConfigurationService.SaveRetroactiveProjectAssignmentRequest request)
        {
            return base.Channel.SaveRetroactiveProjectAssignment(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveRetroactiveProjectAssignmentResponse> SaveRetroactiveProjectAssignmentAsync(TpConfigurationService.SaveRetroactiveProjectAssignmentRequest request)
        {
            return base.Channel.SaveRetroactiveProjectAssignmentAsync(request);
        }

        public TpConfigurationService.LoadAttendanceSettingsResponse LoadAttendanceSettings(TpConfigurationService.LoadAttendanceSettingsRequest request)
        {
            return base.Channel.LoadAttendanceSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadAttendanceSettingsResponse> LoadAttendanceSettingsAsync(TpConfigurationService.LoadAttendanceSettingsRequest request)
        {
            return base.Channel.LoadAttendanceSettingsAsync(request);
        }

        public TpConfigurationService.SaveAttendanceSettingsResponse SaveAttendanceSettings(TpConfigurationService.SaveAttendanceSettingsRequest request)
        {
            return base.Channel.SaveAttendanceSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveAttendanceSettingsResponse> SaveAttendanceSettingsAsync(TpConfigurationService.SaveAttendanceSettingsRequest request)
        {
            return base.Channel.SaveAttendanceSettingsAsync(request);
        }

        public TpConfigurationService.LoadMonthEndClosingSettingsResponse LoadMonthEndClosingSettings(TpConfigurationService.LoadMonthEndClosingSettingsRequest request)
        {
            return base.Channel.LoadMonthEndClosingSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.LoadMonthEndClosingSettingsResponse> LoadMonthEndClosingSettingsAsync(TpConfigurationService.LoadMonthEndClosingSettingsRequest request)
        {
            return base.Channel.LoadMonthEndClosingSettingsAsync(request);
        }

        public TpConfigurationService.SaveMonthEndClosingSettingsResponse SaveMonthEndClosingSettings(TpConfigurationService.SaveMonthEndClosingSettingsRequest request)
        {
            return base.Channel.SaveMonthEndClosingSettings(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SaveMonthEndClosingSettingsResponse> SaveMonthEndClosingSettingsAsync(TpConfigurationService.SaveMonthEndClosingSettingsRequest request)
        {
            return base.Channel.SaveMonthEndClosingSettingsAsync(request);
        }

        public TpConfigurationService.SanityResponse Sanity(TpConfigurationService.SanityRequest request)
        {
            return base.Channel.Sanity(request);
        }

        public System.Threading.Tasks.Task<TpConfigurationService.SanityResponse> SanityAsync(TpConfigurationService.SanityRequest request)
        {
            return base.Channel.SanityAsync(request);
        }

        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }

        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }

        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IConfigurationService)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647L;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IConfigurationService1)) {
                System.ServiceModel.WSHttpBinding result = new System.ServiceModel.WSHttpBinding();
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647L;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.SecurityMode.Transport;
                result.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IConfigurationService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = 2147483647;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647L;
                result.AllowCookies = true;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IConfigurationService1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = 2147483647;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647L;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IConfigurationService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpConfiguration.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.WSHttpBinding_IConfigurationService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpConfiguration.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IConfigurationService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost:64929/Api/TpConfiguration.svc/soap");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IConfigurationService1)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44348/Api/TpConfiguration.svc/soap");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}
