namespace TpModuleService
{
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TellaLinModule", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.AppServer.Entit" +
        "ies")]
    public partial class TellaLinModule
    {
        private string ConfigurationUriField;
        
        private string DirectLoginUriField;
        
        private string DownloadUrlField;
        
        private string IconField;
        
        private string InformationUriField;
        
        private string KeyField;
        
        private string LicensingUriField;
        
        private ModuleState ModuleStateField;
        
        private TellaLin.Enums.Modules.ModuleType ModuleTypeField;
        
        private string NameField;
        
        private string OnlineVersionField;
        
        private string ProductCodeField;
        
        private string SetupParameterField;
        
        private string StartupUriField;
        
        private string VersionField;
        
        private System.Uri AlternativeInstallerField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfigurationUri
        {
            get
            {
                return this.ConfigurationUriField;
            }
            set
            {
                this.ConfigurationUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DirectLoginUri
        {
            get
            {
                return this.DirectLoginUriField;
            }
            set
            {
                this.DirectLoginUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DownloadUrl
        {
            get
            {
                return this.DownloadUrlField;
            }
            set
            {
                this.DownloadUrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon
        {
            get
            {
                return this.IconField;
            }
            set
            {
                this.IconField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformationUri
        {
            get
            {
                return this.InformationUriField;
            }
            set
            {
                this.InformationUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Key
        {
            get
            {
                return this.KeyField;
            }
            set
            {
                this.KeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LicensingUri
        {
            get
            {
                return this.LicensingUriField;
            }
            set
            {
                this.LicensingUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ModuleState ModuleState
        {
            get
            {
                return this.ModuleStateField;
            }
            set
            {
                this.ModuleStateField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TellaLin.Enums.Modules.ModuleType ModuleType
        {
            get
            {
                return this.ModuleTypeField;
            }
            set
            {
                this.ModuleTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineVersion
        {
            get
            {
                return this.OnlineVersionField;
            }
            set
            {
                this.OnlineVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode
        {
            get
            {
                return this.ProductCodeField;
            }
            set
            {
                this.ProductCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetupParameter
        {
            get
            {
                return this.SetupParameterField;
            }
            set
            {
                this.SetupParameterField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StartupUri
        {
            get
            {
                return this.StartupUriField;
            }
            set
            {
                this.StartupUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get
            {
                return this.VersionField;
            }
            set
            {
                this.VersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public System.Uri AlternativeInstaller
        {
            get
            {
                return this.AlternativeInstallerField;
            }
            set
            {
                this.AlternativeInstallerField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TellaLinServer", Namespace="http://schemas.datacontract.org/2004/07/TellaLin.AppServer.Entit" +
        "ies")]
    public partial class TellaLinServer
    {
        private string DownloadUriField;
        
        private string InformationUriField;
        
        private string OnlineVersionField;
        
        private string VersionField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DownloadUri
        {
            get
            {
                return this.DownloadUriField;
            }
            set
            {
                this.DownloadUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InformationUri
        {
            get
            {
                return this.InformationUriField;
            }
            set
            {
                this.InformationUriField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnlineVersion
        {
            get
            {
                return this.OnlineVersionField;
            }
            set
            {
                this.OnlineVersionField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get
            {
                return this.VersionField;
            }
            set
            {
                this.VersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUIModulesList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUIModulesListRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;
        
        public GetUIModulesListRequest()
        {
        }
        
        public GetUIModulesListRequest(string culture)
        {
            this.culture = culture;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUIModulesListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUIModulesListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLinModule> GetUIModulesListResult;
        
        public GetUIModulesListResponse()
        {
        }
        
        public GetUIModulesListResponse(System.Collections.Generic.List<TellaLinModule> GetUIModulesListResult)
        {
            this.GetUIModulesListResult = GetUIModulesListResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientModulesList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClientModulesListRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;
        
        public GetClientModulesListRequest()
        {
        }
        
        public GetClientModulesListRequest(string culture)
        {
            this.culture = culture;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientModulesListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetClientModulesListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLinModule> GetClientModulesListResult;
        
        public GetClientModulesListResponse()
        {
        }
        
        public GetClientModulesListResponse(System.Collections.Generic.List<TellaLinModule> GetClientModulesListResult)
        {
            this.GetClientModulesListResult = GetClientModulesListResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleUpdates", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetModuleUpdatesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;
        
        public GetModuleUpdatesRequest()
        {
        }
        
        public GetModuleUpdatesRequest(string culture)
        {
            this.culture = culture;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetModuleUpdatesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetModuleUpdatesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<TellaLinModule> GetModuleUpdatesResult;
        
        public GetModuleUpdatesResponse()
        {
        }
        
        public GetModuleUpdatesResponse(System.Collections.Generic.List<TellaLinModule> GetModuleUpdatesResult)
        {
            this.GetModuleUpdatesResult = GetModuleUpdatesResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerUpdate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetServerUpdateRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;
        
        public GetServerUpdateRequest()
        {
        }
        
        public GetServerUpdateRequest(string culture)
        {
            this.culture = culture;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServerUpdateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetServerUpdateResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLinServer GetServerUpdateResult;
        
        public GetServerUpdateResponse()
        {
        }
        
        public GetServerUpdateResponse(TellaLinServer GetServerUpdateResult)
        {
            this.GetServerUpdateResult = GetServerUpdateResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUIModulesHtml", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUIModulesHtmlRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string culture;
        
        public GetUIModulesHtmlRequest()
        {
        }
        
        public GetUIModulesHtmlRequest(string culture)
        {
            this.culture = culture;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUIModulesHtmlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUIModulesHtmlResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Xml.XmlElement GetUIModulesHtmlResult;
        
        public GetUIModulesHtmlResponse()
        {
        }
        
        public GetUIModulesHtmlResponse(System.Xml.XmlElement GetUIModulesHtmlResult)
        {
            this.GetUIModulesHtmlResult = GetUIModulesHtmlResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionsForUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionsForUserRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string customerToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string logonName;
        
        public GetPermissionsForUserRequest()
        {
        }
        
        public GetPermissionsForUserRequest(string customerToken, string logonName)
        {
            this.customerToken = customerToken;
            this.logonName = logonName;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionsForUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionsForUserResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<string> GetPermissionsForUserResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public GetPermissionsForUserResponse()
        {
        }
        
        public GetPermissionsForUserResponse(System.Collections.Generic.List<string> GetPermissionsForUserResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.GetPermissionsForUserResult = GetPermissionsForUserResult;
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsMandantRegistered", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsMandantRegisteredRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public IsMandantRegisteredRequest()
        {
        }
        
        public IsMandantRegisteredRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.authentication = authentication;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsMandantRegisteredResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsMandantRegisteredResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsMandantRegisteredResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public IsMandantRegisteredResponse()
        {
        }
        
        public IsMandantRegisteredResponse(bool IsMandantRegisteredResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.IsMandantRegisteredResult = IsMandantRegisteredResult;
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMandantToTellaLin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddMandantToTellaLinRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string applicationUrl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string dbServer;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string dbUser;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string dbPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string database;
        
        public AddMandantToTellaLinRequest()
        {
        }
        
        public AddMandantToTellaLinRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string token, string applicationUrl, string dbServer, string dbUser, string dbPassword, string database)
        {
            this.authentication = authentication;
            this.token = token;
            this.applicationUrl = applicationUrl;
            this.dbServer = dbServer;
            this.dbUser = dbUser;
            this.dbPassword = dbPassword;
            this.database = database;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddMandantToTellaLinResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddMandantToTellaLinResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault AddMandantToTellaLinResult;
        
        public AddMandantToTellaLinResponse()
        {
        }
        
        public AddMandantToTellaLinResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault AddMandantToTellaLinResult)
        {
            this.AddMandantToTellaLinResult = AddMandantToTellaLinResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeMandant", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InitializeMandantRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string email;
        
        public InitializeMandantRequest()
        {
        }
        
        public InitializeMandantRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string userName, string email)
        {
            this.authentication = authentication;
            this.userName = userName;
            this.email = email;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeMandantResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InitializeMandantResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault InitializeMandantResult;
        
        public InitializeMandantResponse()
        {
        }
        
        public InitializeMandantResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault InitializeMandantResult)
        {
            this.InitializeMandantResult = InitializeMandantResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeMandant2", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InitializeMandant2Request
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string firstName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string lastName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string email;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string password;
        
        public InitializeMandant2Request()
        {
        }
        
        public InitializeMandant2Request(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string firstName, string lastName, string email, string password)
        {
            this.authentication = authentication;
            this.firstName = firstName;
            this.lastName = lastName;
            this.email = email;
            this.password = password;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeMandant2Response", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class InitializeMandant2Response
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto InitializeMandant2Result;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public InitializeMandant2Response()
        {
        }
        
        public InitializeMandant2Response(TellaLin.Core.Services.AuthenticationService.Dto.UserProfileDto InitializeMandant2Result, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.InitializeMandant2Result = InitializeMandant2Result;
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMandantFromTellaLin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveMandantFromTellaLinRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        public RemoveMandantFromTellaLinRequest()
        {
        }
        
        public RemoveMandantFromTellaLinRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication)
        {
            this.authentication = authentication;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveMandantFromTellaLinResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveMandantFromTellaLinResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault RemoveMandantFromTellaLinResult;
        
        public RemoveMandantFromTellaLinResponse()
        {
        }
        
        public RemoveMandantFromTellaLinResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault RemoveMandantFromTellaLinResult)
        {
            this.RemoveMandantFromTellaLinResult = RemoveMandantFromTellaLinResult;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsDatabaseUpdateAvailable", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsDatabaseUpdateAvailableRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string customerToken;
        
        public IsDatabaseUpdateAvailableRequest()
        {
        }
        
        public IsDatabaseUpdateAvailableRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken)
        {
            this.authentication = authentication;
            this.customerToken = customerToken;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsDatabaseUpdateAvailableResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class IsDatabaseUpdateAvailableResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool IsDatabaseUpdateAvailableResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
        
        public IsDatabaseUpdateAvailableResponse()
        {
        }
        
        public IsDatabaseUpdateAvailableResponse(bool IsDatabaseUpdateAvailableResult, TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault)
        {
            this.IsDatabaseUpdateAvailableResult = IsDatabaseUpdateAvailableResult;
            this.fault = fault;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDatabase", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateDatabaseRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string customerToken;
        
        public UpdateDatabaseRequest()
        {
        }
        
        public UpdateDatabaseRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken)
        {
            this.authentication = authentication;
            this.customerToken = customerToken;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDatabaseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateDatabaseResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateDatabaseResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool didRunUpdates;
        
        public UpdateDatabaseResponse()
        {
        }
        
        public UpdateDatabaseResponse(TellaLin.Core.Services.AuthenticationService.Dto.TpFault UpdateDatabaseResult, bool didRunUpdates)
        {
            this.UpdateDatabaseResult = UpdateDatabaseResult;
            this.didRunUpdates = didRunUpdates;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "8.0.0-dev.25368.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BackupDatabase", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class BackupDatabaseRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string customerToken;
        
        public BackupDatabaseRequest()
        {
        }
        
        public BackupDatabaseRequest(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string customerToken)
        {
            this.authentication = authentication;
            this.customerToken = customerToken;
        }
    }
}
