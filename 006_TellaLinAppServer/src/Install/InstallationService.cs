namespace TellaLin.AppServer.Install {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IInstallationServiceChannel : TellaLin.AppServer.Install.IInstallationService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InstallationServiceClient : System.ServiceModel.ClientBase<TellaLin.AppServer.Install.IInstallationService>, TellaLin.AppServer.Install.IInstallationService {
        
        public InstallationServiceClient() {
        }
        
        public InstallationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InstallationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InstallationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InstallationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void Install(string setupfile, string parameter, string statusFile) {
            base.Channel.Install(setupfile, parameter, statusFile);
        }
        
        public void Uninstall(string productCode, string statusFile) {
            base.Channel.Uninstall(productCode, statusFile);
        }
        
        public void DeleteStatusFile(string statusFile) {
            base.Channel.DeleteStatusFile(statusFile);
        }
        
        public void WriteStatusFile(string statusFile, string content) {
            base.Channel.WriteStatusFile(statusFile, content);
        }
        
        public bool ApplyNewSslCertificate(out string errorMsg, int oldAuthenticationPort, int newAuthenticationPort, string oldSslCertificate, string newSslCertificate) {
            return base.Channel.ApplyNewSslCertificate(out errorMsg, oldAuthenticationPort, newAuthenticationPort, oldSslCertificate, newSslCertificate);
        }
        
        public bool ApplyNewAuthenticationPort(out string errorMsg, int newAuthenticationPort) {
            return base.Channel.ApplyNewAuthenticationPort(out errorMsg, newAuthenticationPort);
        }
        
        public void RestartTellaLinUpdateProvider() {
            base.Channel.RestartTellaLinUpdateProvider();
        }
        
        public void ResetIIS() {
            base.Channel.ResetIIS();
        }
    }
}
