namespace TellaLin.Core.Wcf.Client.HolidayService {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ComponentModel;
    using System;
    using System.Collections.Generic;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class HolidayServiceClient : System.ServiceModel.ClientBase<IHolidayService>, IHolidayService {
        
        private BeginOperationDelegate onBeginGetCountriesDelegate;
        
        private EndOperationDelegate onEndGetCountriesDelegate;

        private System.Threading.SendOrPostCallback onGetCountriesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPublicHolidaysDelegate;
        
        private EndOperationDelegate onEndGetPublicHolidaysDelegate;
        
        private System.Threading.SendOrPostCallback onGetPublicHolidaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginSavePublicHolidaysDelegate;
        
        private EndOperationDelegate onEndSavePublicHolidaysDelegate;
        
        private System.Threading.SendOrPostCallback onSavePublicHolidaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginExportPublicHolidaysDelegate;
        
        private EndOperationDelegate onEndExportPublicHolidaysDelegate;
        
        private System.Threading.SendOrPostCallback onExportPublicHolidaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginImportPublicHolidaysDelegate;

        private EndOperationDelegate onEndImportPublicHolidaysDelegate;
        
        private System.Threading.SendOrPostCallback onImportPublicHolidaysCompletedDelegate;
        
        private BeginOperationDelegate onBeginSanityDelegate;
        
        private EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public HolidayServiceClient() {
        }
        
        public HolidayServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public HolidayServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HolidayServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public HolidayServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<GetCountriesCompletedEventArgs> GetCountriesCompleted;
        
        public event System.EventHandler<GetPublicHolidaysCompletedEventArgs> GetPublicHolidaysCompleted;
        
        public event System.EventHandler<SavePublicHolidaysCompletedEventArgs> SavePublicHolidaysCompleted;

        public event System.EventHandler<ExportPublicHolidaysCompletedEventArgs> ExportPublicHolidaysCompleted;
        
        public event System.EventHandler<ImportPublicHolidaysCompletedEventArgs> ImportPublicHolidaysCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.CountryDto> GetCountries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.GetCountries(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetCountries(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountries(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.CountryDto> EndGetCountries(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetCountries(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetCountries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginGetCountries(authentication, callback, asyncState);
        }
        
        private object[] OnEndGetCountries(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.CountryDto> retVal = this.EndGetCountries(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetCountriesCompleted(object state) {
            if ((this.GetCountriesCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCountriesCompleted(this, new GetCountriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.GetCountriesAsync(authentication, null);
        }
        
        public void GetCountriesAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginGetCountriesDelegate == null)) {
                this.onBeginGetCountriesDelegate = new BeginOperationDelegate(this.OnBeginGetCountries);
            }
            if ((this.onEndGetCountriesDelegate == null)) {
                this.onEndGetCountriesDelegate = new EndOperationDelegate(this.OnEndGetCountries);
            }
            if ((this.onGetCountriesCompletedDelegate == null)) {
                this.onGetCountriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountriesDelegate, new object[] {
                        authentication}, this.onEndGetCountriesDelegate, this.onGetCountriesCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> GetPublicHolidays(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year) {
            return base.Channel.GetPublicHolidays(out fault, authentication, countryId, year);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPublicHolidays(authentication, countryId, year, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> EndGetPublicHolidays(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndGetPublicHolidays(out fault, result);
        }
        
        private System.IAsyncResult OnBeginGetPublicHolidays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid countryId = ((System.Guid)(inValues[1]));
            int year = ((int)(inValues[2]));
            return this.BeginGetPublicHolidays(authentication, countryId, year, callback, asyncState);
        }
        
        private object[] OnEndGetPublicHolidays(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> retVal = this.EndGetPublicHolidays(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnGetPublicHolidaysCompleted(object state) {
            if ((this.GetPublicHolidaysCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPublicHolidaysCompleted(this, new GetPublicHolidaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year) {
            this.GetPublicHolidaysAsync(authentication, countryId, year, null);
        }
        
        public void GetPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, object userState) {
            if ((this.onBeginGetPublicHolidaysDelegate == null)) {
                this.onBeginGetPublicHolidaysDelegate = new BeginOperationDelegate(this.OnBeginGetPublicHolidays);
            }
            if ((this.onEndGetPublicHolidaysDelegate == null)) {
                this.onEndGetPublicHolidaysDelegate = new EndOperationDelegate(this.OnEndGetPublicHolidays);
            }
            if ((this.onGetPublicHolidaysCompletedDelegate == null)) {
                this.onGetPublicHolidaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPublicHolidaysCompleted);
            }
            base.InvokeAsync(this.onBeginGetPublicHolidaysDelegate, new object[] {
                        authentication,
                        countryId,
                        year}, this.onEndGetPublicHolidaysDelegate, this.onGetPublicHolidaysCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SavePublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos) {
            return base.Channel.SavePublicHolidays(authentication, countryId, year, publicHolidayDtos);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSavePublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePublicHolidays(authentication, countryId, year, publicHolidayDtos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSavePublicHolidays(System.IAsyncResult result) {
            return base.Channel.EndSavePublicHolidays(result);
        }
        
        private System.IAsyncResult OnBeginSavePublicHolidays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Guid countryId = ((System.Guid)(inValues[1]));
            int year = ((int)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos = ((System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto>)(inValues[3]));
            return this.BeginSavePublicHolidays(authentication, countryId, year, publicHolidayDtos, callback, asyncState);
        }
        
        private object[] OnEndSavePublicHolidays(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSavePublicHolidays(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePublicHolidaysCompleted(object state) {
            if ((this.SavePublicHolidaysCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePublicHolidaysCompleted(this, new SavePublicHolidaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos) {
            this.SavePublicHolidaysAsync(authentication, countryId, year, publicHolidayDtos, null);
        }
        
        public void SavePublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Guid countryId, int year, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos, object userState) {
            if ((this.onBeginSavePublicHolidaysDelegate == null)) {
                this.onBeginSavePublicHolidaysDelegate = new BeginOperationDelegate(this.OnBeginSavePublicHolidays);
            }
            if ((this.onEndSavePublicHolidaysDelegate == null)) {
                this.onEndSavePublicHolidaysDelegate = new EndOperationDelegate(this.OnEndSavePublicHolidays);
            }
            if ((this.onSavePublicHolidaysCompletedDelegate == null)) {
                this.onSavePublicHolidaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePublicHolidaysCompleted);
            }
            base.InvokeAsync(this.onBeginSavePublicHolidaysDelegate, new object[] {
                        authentication,
                        countryId,
                        year,
                        publicHolidayDtos}, this.onEndSavePublicHolidaysDelegate, this.onSavePublicHolidaysCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> ExportPublicHolidays(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.ExportPublicHolidays(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportPublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportPublicHolidays(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> EndExportPublicHolidays(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndExportPublicHolidays(out fault, result);
        }
        
        private System.IAsyncResult OnBeginExportPublicHolidays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginExportPublicHolidays(authentication, callback, asyncState);
        }
        
        private object[] OnEndExportPublicHolidays(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> retVal = this.EndExportPublicHolidays(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnExportPublicHolidaysCompleted(object state) {
            if ((this.ExportPublicHolidaysCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportPublicHolidaysCompleted(this, new ExportPublicHolidaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExportPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.ExportPublicHolidaysAsync(authentication, null);
        }
        
        public void ExportPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginExportPublicHolidaysDelegate == null)) {
                this.onBeginExportPublicHolidaysDelegate = new BeginOperationDelegate(this.OnBeginExportPublicHolidays);
            }
            if ((this.onEndExportPublicHolidaysDelegate == null)) {
                this.onEndExportPublicHolidaysDelegate = new EndOperationDelegate(this.OnEndExportPublicHolidays);
            }
            if ((this.onExportPublicHolidaysCompletedDelegate == null)) {
                this.onExportPublicHolidaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportPublicHolidaysCompleted);
            }
            base.InvokeAsync(this.onBeginExportPublicHolidaysDelegate, new object[] {
                        authentication}, this.onEndExportPublicHolidaysDelegate, this.onExportPublicHolidaysCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault ImportPublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos) {
            return base.Channel.ImportPublicHolidays(authentication, publicHolidayDtos);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportPublicHolidays(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportPublicHolidays(authentication, publicHolidayDtos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndImportPublicHolidays(System.IAsyncResult result) {
            return base.Channel.EndImportPublicHolidays(result);
        }
        
        private System.IAsyncResult OnBeginImportPublicHolidays(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos = ((System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto>)(inValues[1]));
            return this.BeginImportPublicHolidays(authentication, publicHolidayDtos, callback, asyncState);
        }
        
        private object[] OnEndImportPublicHolidays(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndImportPublicHolidays(result);
            return new object[] {
                    retVal};
        }
        
        private void OnImportPublicHolidaysCompleted(object state) {
            if ((this.ImportPublicHolidaysCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.ImportPublicHolidaysCompleted(this, new ImportPublicHolidaysCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos) {
            this.ImportPublicHolidaysAsync(authentication, publicHolidayDtos, null);
        }
        
        public void ImportPublicHolidaysAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.HolidayService.Dto.PublicHolidayDto> publicHolidayDtos, object userState) {
            if ((this.onBeginImportPublicHolidaysDelegate == null)) {
                this.onBeginImportPublicHolidaysDelegate = new BeginOperationDelegate(this.OnBeginImportPublicHolidays);
            }
            if ((this.onEndImportPublicHolidaysDelegate == null)) {
                this.onEndImportPublicHolidaysDelegate = new EndOperationDelegate(this.OnEndImportPublicHolidays);
            }
            if ((this.onImportPublicHolidaysCompletedDelegate == null)) {
                this.onImportPublicHolidaysCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportPublicHolidaysCompleted);
            }
            base.InvokeAsync(this.onBeginImportPublicHolidaysDelegate, new object[] {
                        authentication,
                        publicHolidayDtos}, this.onEndImportPublicHolidaysDelegate, this.onImportPublicHolidaysCompletedDelegate, userState);
        }
        
        public System.DateTime Sanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault) {
            return base.Channel.Sanity(out fault);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSanity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSanity(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.DateTime EndSanity(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSanity(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSanity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginSanity(callback, asyncState);
        }
        
        private object[] OnEndSanity(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = base.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IHolidayService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
