namespace TellaLin.Core.Wcf.Client.CustomerService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CustomerServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.CustomerService.ICustomerService>, TellaLin.Core.Wcf.Client.CustomerService.ICustomerService {
        private BeginOperationDelegate onBeginCreateCustomerDelegate;
        private EndOperationDelegate onEndCreateCustomerDelegate;
        private System.Threading.SendOrPostCallback onCreateCustomerCompletedDelegate;
        private BeginOperationDelegate onBeginSaveCustomersDelegate;
        private EndOperationDelegate onEndSaveCustomersDelegate;
        private System.Threading.SendOrPostCallback onSaveCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginImportCustomersDelegate;
        private EndOperationDelegate onEndImportCustomersDelegate;
        private System.Threading.SendOrPostCallback onImportCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginLoadCustomersDelegate;
        private EndOperationDelegate onEndLoadCustomersDelegate;
        private System.Threading.SendOrPostCallback onLoadCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginMarkCustomersAsDeletedDelegate;
        private EndOperationDelegate onEndMarkCustomersAsDeletedDelegate;
        private System.Threading.SendOrPostCallback onMarkCustomersAsDeletedCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteCustomersDelegate;
        private EndOperationDelegate onEndDeleteCustomersDelegate;
        private System.Threading.SendOrPostCallback onDeleteCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginSearchCustomersDelegate;
        private EndOperationDelegate onEndSearchCustomersDelegate;
        private System.Threading.SendOrPostCallback onSearchCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginSearchActiveCustomersDelegate;
        private EndOperationDelegate onEndSearchActiveCustomersDelegate;
        private System.Threading.SendOrPostCallback onSearchActiveCustomersCompletedDelegate;
        private BeginOperationDelegate onBeginSanityDelegate;
        private EndOperationDelegate onEndSanityDelegate;
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public CustomerServiceClient() {
        }
        
        public CustomerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CustomerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<CreateCustomerCompletedEventArgs> CreateCustomerCompleted;
        
        public event System.EventHandler<SaveCustomersCompletedEventArgs> SaveCustomersCompleted;
        
        public event System.EventHandler<ImportCustomersCompletedEventArgs> ImportCustomersCompleted;
        
        public event System.EventHandler<LoadCustomersCompletedEventArgs> LoadCustomersCompleted;
        
        public event System.EventHandler<MarkCustomersAsDeletedCompletedEventArgs> MarkCustomersAsDeletedCompleted;
        
        public event System.EventHandler<DeleteCustomersCompletedEventArgs> DeleteCustomersCompleted;
        
        public event System.EventHandler<SearchCustomersCompletedEventArgs> SearchCustomersCompleted;
        
        public event System.EventHandler<SearchActiveCustomersCompletedEventArgs> SearchActiveCustomersCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;
        
        public TellaLin.Core.Services.CustomerService.Dto.CustomerDto CreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            return base.Channel.CreateCustomer(out fault, authentication);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCreateCustomer(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateCustomer(authentication, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.CustomerService.Dto.CustomerDto EndCreateCustomer(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndCreateCustomer(out fault, result);
        }
        
        private System.IAsyncResult OnBeginCreateCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            return this.BeginCreateCustomer(authentication, callback, asyncState);
        }
        
        private object[] OnEndCreateCustomer(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            TellaLin.Core.Services.CustomerService.Dto.CustomerDto retVal = this.EndCreateCustomer(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnCreateCustomerCompleted(object state) {
            if ((this.CreateCustomerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateCustomerCompleted(this, new CreateCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication) {
            this.CreateCustomerAsync(authentication, null);
        }
        
        public void CreateCustomerAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, object userState) {
            if ((this.onBeginCreateCustomerDelegate == null)) {
                this.onBeginCreateCustomerDelegate = new BeginOperationDelegate(this.OnBeginCreateCustomer);
            }
            if ((this.onEndCreateCustomerDelegate == null)) {
                this.onEndCreateCustomerDelegate = new EndOperationDelegate(this.OnEndCreateCustomer);
            }
            if ((this.onCreateCustomerCompletedDelegate == null)) {
                this.onCreateCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginCreateCustomerDelegate, new object[] {
                        authentication}, this.onEndCreateCustomerDelegate, this.onCreateCustomerCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.SaveCustomers(out fault, authentication, customers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSaveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomers(authentication, customers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSaveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSaveCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSaveCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[1]));
            return this.BeginSaveCustomers(authentication, customers, callback, asyncState);
        }
        
        private object[] OnEndSaveCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSaveCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSaveCustomersCompleted(object state) {
            if ((this.SaveCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCustomersCompleted(this, new SaveCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.SaveCustomersAsync(authentication, customers, null);
        }
        
        public void SaveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginSaveCustomersDelegate == null)) {
                this.onBeginSaveCustomersDelegate = new BeginOperationDelegate(this.OnBeginSaveCustomers);
            }
            if ((this.onEndSaveCustomersDelegate == null)) {
                this.onEndSaveCustomersDelegate = new EndOperationDelegate(this.OnEndSaveCustomers);
            }
            if ((this.onSaveCustomersCompletedDelegate == null)) {
                this.onSaveCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSaveCustomersDelegate, new object[] {
                        authentication,
                        customers}, this.onEndSaveCustomersDelegate, this.onSaveCustomersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> ImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            return base.Channel.ImportCustomers(out fault, authentication, customers);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginImportCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginImportCustomers(authentication, customers, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndImportCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndImportCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginImportCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers = ((System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto>)(inValues[1]));
            return this.BeginImportCustomers(authentication, customers, callback, asyncState);
        }
        
        private object[] OnEndImportCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndImportCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnImportCustomersCompleted(object state) {
            if ((this.ImportCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ImportCustomersCompleted(this, new ImportCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ImportCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers) {
            this.ImportCustomersAsync(authentication, customers, null);
        }
        
        public void ImportCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> customers, object userState) {
            if ((this.onBeginImportCustomersDelegate == null)) {
                this.onBeginImportCustomersDelegate = new BeginOperationDelegate(this.OnBeginImportCustomers);
            }
            if ((this.onEndImportCustomersDelegate == null)) {
                this.onEndImportCustomersDelegate = new EndOperationDelegate(this.OnEndImportCustomers);
            }
            if ((this.onImportCustomersCompletedDelegate == null)) {
                this.onImportCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnImportCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginImportCustomersDelegate, new object[] {
                        authentication,
                        customers}, this.onEndImportCustomersDelegate, this.onImportCustomersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> LoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.LoadCustomers(out fault, authentication, customerIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginLoadCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadCustomers(authentication, customerIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndLoadCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndLoadCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginLoadCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginLoadCustomers(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndLoadCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndLoadCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnLoadCustomersCompleted(object state) {
            if ((this.LoadCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadCustomersCompleted(this, new LoadCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.LoadCustomersAsync(authentication, customerIds, null);
        }
        
        public void LoadCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginLoadCustomersDelegate == null)) {
                this.onBeginLoadCustomersDelegate = new BeginOperationDelegate(this.OnBeginLoadCustomers);
            }
            if ((this.onEndLoadCustomersDelegate == null)) {
                this.onEndLoadCustomersDelegate = new EndOperationDelegate(this.OnEndLoadCustomers);
            }
            if ((this.onLoadCustomersCompletedDelegate == null)) {
                this.onLoadCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginLoadCustomersDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndLoadCustomersDelegate, this.onLoadCustomersCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault MarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.MarkCustomersAsDeleted(authentication, customerIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginMarkCustomersAsDeleted(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkCustomersAsDeleted(authentication, customerIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndMarkCustomersAsDeleted(System.IAsyncResult result) {
            return base.Channel.EndMarkCustomersAsDeleted(result);
        }
        
        private System.IAsyncResult OnBeginMarkCustomersAsDeleted(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginMarkCustomersAsDeleted(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndMarkCustomersAsDeleted(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndMarkCustomersAsDeleted(result);
            return new object[] {
                    retVal};
        }
        
        private void OnMarkCustomersAsDeletedCompleted(object state) {
            if ((this.MarkCustomersAsDeletedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.MarkCustomersAsDeletedCompleted(this, new MarkCustomersAsDeletedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MarkCustomersAsDeletedAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.MarkCustomersAsDeletedAsync(authentication, customerIds, null);
        }
        
        public void MarkCustomersAsDeletedAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginMarkCustomersAsDeletedDelegate == null)) {
                this.onBeginMarkCustomersAsDeletedDelegate = new BeginOperationDelegate(this.OnBeginMarkCustomersAsDeleted);
            }
            if ((this.onEndMarkCustomersAsDeletedDelegate == null)) {
                this.onEndMarkCustomersAsDeletedDelegate = new EndOperationDelegate(this.OnEndMarkCustomersAsDeleted);
            }
            if ((this.onMarkCustomersAsDeletedCompletedDelegate == null)) {
                this.onMarkCustomersAsDeletedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkCustomersAsDeletedCompleted);
            }
            base.InvokeAsync(this.onBeginMarkCustomersAsDeletedDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndMarkCustomersAsDeletedDelegate, this.onMarkCustomersAsDeletedCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault DeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            return base.Channel.DeleteCustomers(authentication, customerIds);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteCustomers(authentication, customerIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndDeleteCustomers(System.IAsyncResult result) {
            return base.Channel.EndDeleteCustomers(result);
        }
        
        private System.IAsyncResult OnBeginDeleteCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            System.Collections.Generic.List<System.Guid> customerIds = ((System.Collections.Generic.List<System.Guid>)(inValues[1]));
            return this.BeginDeleteCustomers(authentication, customerIds, callback, asyncState);
        }
        
        private object[] OnEndDeleteCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndDeleteCustomers(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCustomersCompleted(object state) {
            if ((this.DeleteCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCustomersCompleted(this, new DeleteCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds) {
            this.DeleteCustomersAsync(authentication, customerIds, null);
        }
        
        public void DeleteCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, System.Collections.Generic.List<System.Guid> customerIds, object userState) {
            if ((this.onBeginDeleteCustomersDelegate == null)) {
                this.onBeginDeleteCustomersDelegate = new BeginOperationDelegate(this.OnBeginDeleteCustomers);
            }
            if ((this.onEndDeleteCustomersDelegate == null)) {
                this.onEndDeleteCustomersDelegate = new EndOperationDelegate(this.OnEndDeleteCustomers);
            }
            if ((this.onDeleteCustomersCompletedDelegate == null)) {
                this.onDeleteCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomersDelegate, new object[] {
                        authentication,
                        customerIds}, this.onEndDeleteCustomersDelegate, this.onDeleteCustomersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            return base.Channel.SearchCustomers(out fault, authentication, templateCustomer);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer = ((TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto)(inValues[1]));
            return this.BeginSearchCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        private object[] OnEndSearchCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSearchCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchCustomersCompleted(object state) {
            if ((this.SearchCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchCustomersCompleted(this, new SearchCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            this.SearchCustomersAsync(authentication, templateCustomer, null);
        }
        
        public void SearchCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, object userState) {
            if ((this.onBeginSearchCustomersDelegate == null)) {
                this.onBeginSearchCustomersDelegate = new BeginOperationDelegate(this.OnBeginSearchCustomers);
            }
            if ((this.onEndSearchCustomersDelegate == null)) {
                this.onEndSearchCustomersDelegate = new EndOperationDelegate(this.OnEndSearchCustomers);
            }
            if ((this.onSearchCustomersCompletedDelegate == null)) {
                this.onSearchCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchCustomersDelegate, new object[] {
                        authentication,
                        templateCustomer}, this.onEndSearchCustomersDelegate, this.onSearchCustomersCompletedDelegate, userState);
        }
        
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> SearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            return base.Channel.SearchActiveCustomers(out fault, authentication, templateCustomer);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSearchActiveCustomers(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchActiveCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> EndSearchActiveCustomers(out TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, System.IAsyncResult result) {
            return base.Channel.EndSearchActiveCustomers(out fault, result);
        }
        
        private System.IAsyncResult OnBeginSearchActiveCustomers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer = ((TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto)(inValues[1]));
            return this.BeginSearchActiveCustomers(authentication, templateCustomer, callback, asyncState);
        }
        
        private object[] OnEndSearchActiveCustomers(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.Collections.Generic.List<TellaLin.Core.Services.CustomerService.Dto.CustomerDto> retVal = this.EndSearchActiveCustomers(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSearchActiveCustomersCompleted(object state) {
            if ((this.SearchActiveCustomersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchActiveCustomersCompleted(this, new SearchActiveCustomersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchActiveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer) {
            this.SearchActiveCustomersAsync(authentication, templateCustomer, null);
        }
        
        public void SearchActiveCustomersAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, TellaLin.Core.Services.CustomerService.Dto.CustomerSearchDto templateCustomer, object userState) {
            if ((this.onBeginSearchActiveCustomersDelegate == null)) {
                this.onBeginSearchActiveCustomersDelegate = new BeginOperationDelegate(this.OnBeginSearchActiveCustomers);
            }
            if ((this.onEndSearchActiveCustomersDelegate == null)) {
                this.onEndSearchActiveCustomersDelegate = new EndOperationDelegate(this.OnEndSearchActiveCustomers);
            }
            if ((this.onSearchActiveCustomersCompletedDelegate == null)) {
                this.onSearchActiveCustomersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchActiveCustomersCompleted);
            }
            base.InvokeAsync(this.onBeginSearchActiveCustomersDelegate, new object[] {
                        authentication,
                        templateCustomer}, this.onEndSearchActiveCustomersDelegate, this.onSearchActiveCustomersCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault;
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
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
