namespace TellaLin.Core.Wcf.Client.MailingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MailingServiceClient : System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>, TellaLin.Core.Wcf.Client.MailingService.IMailingService {
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate onBeginSendMailDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate onEndSendMailDelegate;
        
        private System.Threading.SendOrPostCallback onSendMailCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate onBeginSendMailWithAttachementsDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate onEndSendMailWithAttachementsDelegate;
        
        private System.Threading.SendOrPostCallback onSendMailWithAttachementsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate onBeginSanityDelegate;
        
        private System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate onEndSanityDelegate;
        
        private System.Threading.SendOrPostCallback onSanityCompletedDelegate;
        
        public event System.EventHandler<SendMailCompletedEventArgs> SendMailCompleted;
        
        public event System.EventHandler<SendMailWithAttachementsCompletedEventArgs> SendMailWithAttachementsCompleted;
        
        public event System.EventHandler<SanityCompletedEventArgs> SanityCompleted;

        public MailingServiceClient() {
        }

        public MailingServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MailingServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MailingServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MailingServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SendMail(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses) {
            return base.Channel.SendMail(authentication, subject, body, userMailAddresses, plainMailAddresses);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMail(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMail(authentication, subject, body, userMailAddresses, plainMailAddresses, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSendMail(System.IAsyncResult result) {
            return base.Channel.EndSendMail(result);
        }
        
        private System.IAsyncResult OnBeginSendMail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string subject = ((string)(inValues[1]));
            string body = ((string)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses = ((System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto>)(inValues[3]));
            System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses = ((System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto>)(inValues[4]));
            return this.BeginSendMail(authentication, subject, body, userMailAddresses, plainMailAddresses, callback, asyncState);
        }
        
        private object[] OnEndSendMail(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSendMail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailCompleted(object state) {
            if ((this.SendMailCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailCompleted(this, new SendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses) {
            this.SendMailAsync(authentication, subject, body, userMailAddresses, plainMailAddresses, null);
        }
        
        public void SendMailAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, object userState) {
            if ((this.onBeginSendMailDelegate == null)) {
                this.onBeginSendMailDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate(this.OnBeginSendMail);
            }
            if ((this.onEndSendMailDelegate == null)) {
                this.onEndSendMailDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate(this.OnEndSendMail);
            }
            if ((this.onSendMailCompletedDelegate == null)) {
                this.onSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailDelegate, new object[] {
                        authentication,
                        subject,
                        body,
                        userMailAddresses,
                        plainMailAddresses}, this.onEndSendMailDelegate, this.onSendMailCompletedDelegate, userState);
        }
        
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault SendMailWithAttachements(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements) {
            return base.Channel.SendMailWithAttachements(authentication, subject, body, userMailAddresses, plainMailAddresses, mailAttachements);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMailWithAttachements(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMailWithAttachements(authentication, subject, body, userMailAddresses, plainMailAddresses, mailAttachements, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TellaLin.Core.Services.AuthenticationService.Dto.TpFault EndSendMailWithAttachements(System.IAsyncResult result) {
            return base.Channel.EndSendMailWithAttachements(result);
        }
        
        private System.IAsyncResult OnBeginSendMailWithAttachements(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication = ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(inValues[0]));
            string subject = ((string)(inValues[1]));
            string body = ((string)(inValues[2]));
            System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses = ((System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto>)(inValues[3]));
            System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses = ((System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto>)(inValues[4]));
            System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements = ((System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto>)(inValues[5]));
            return this.BeginSendMailWithAttachements(authentication, subject, body, userMailAddresses, plainMailAddresses, mailAttachements, callback, asyncState);
        }
        
        private object[] OnEndSendMailWithAttachements(System.IAsyncResult result) {
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault retVal = this.EndSendMailWithAttachements(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMailWithAttachementsCompleted(object state) {
            if ((this.SendMailWithAttachementsCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMailWithAttachementsCompleted(this, new SendMailWithAttachementsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMailWithAttachementsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements) {
            this.SendMailWithAttachementsAsync(authentication, subject, body, userMailAddresses, plainMailAddresses, mailAttachements, null);
        }
        
        public void SendMailWithAttachementsAsync(TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication authentication, string subject, string body, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.UserMailAddressDto> userMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.PlainMailAddressDto> plainMailAddresses, System.Collections.Generic.List<TellaLin.Core.Services.MailingService.Dto.MailAttachementDto> mailAttachements, object userState) {
            if ((this.onBeginSendMailWithAttachementsDelegate == null)) {
                this.onBeginSendMailWithAttachementsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate(this.OnBeginSendMailWithAttachements);
            }
            if ((this.onEndSendMailWithAttachementsDelegate == null)) {
                this.onEndSendMailWithAttachementsDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate(this.OnEndSendMailWithAttachements);
            }
            if ((this.onSendMailWithAttachementsCompletedDelegate == null)) {
                this.onSendMailWithAttachementsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMailWithAttachementsCompleted);
            }
            base.InvokeAsync(this.onBeginSendMailWithAttachementsDelegate, new object[] {
                        authentication,
                        subject,
                        body,
                        userMailAddresses,
                        plainMailAddresses,
                        mailAttachements}, this.onEndSendMailWithAttachementsDelegate, this.onSendMailWithAttachementsCompletedDelegate, userState);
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
            TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault = this.GetDefaultValueForInitialization<TellaLin.Core.Services.AuthenticationService.Dto.TpFault>();
            System.DateTime retVal = this.EndSanity(out fault, result);
            return new object[] {
                    fault,
                    retVal};
        }
        
        private void OnSanityCompleted(object state) {
            if ((this.SanityCompleted != null)) {
                System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.InvokeAsyncCompletedEventArgs)(state));
                this.SanityCompleted(this, new SanityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SanityAsync() {
            this.SanityAsync(null);
        }
        
        public void SanityAsync(object userState) {
            if ((this.onBeginSanityDelegate == null)) {
                this.onBeginSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.BeginOperationDelegate(this.OnBeginSanity);
            }
            if ((this.onEndSanityDelegate == null)) {
                this.onEndSanityDelegate = new System.ServiceModel.ClientBase<TellaLin.Core.Wcf.Client.MailingService.IMailingService>.EndOperationDelegate(this.OnEndSanity);
            }
            if ((this.onSanityCompletedDelegate == null)) {
                this.onSanityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSanityCompleted);
            }
            base.InvokeAsync(this.onBeginSanityDelegate, null, this.onEndSanityDelegate, this.onSanityCompletedDelegate, userState);
        }
    }
}
