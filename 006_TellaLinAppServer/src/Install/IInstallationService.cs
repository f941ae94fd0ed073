namespace TellaLin.AppServer.Install
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="Install.IInstallationService")]
	public interface IInstallationService
	{
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/Install")]
		void Install(string setupfile, string parameter, string statusFile);
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/Uninstall")]
		void Uninstall(string productCode, string statusFile);
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/DeleteStatusFile")]
		void DeleteStatusFile(string statusFile);
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/WriteStatusFile")]
		void WriteStatusFile(string statusFile, string content);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInstallationService/ApplyNewSslCertificate", ReplyAction="http://tempuri.org/IInstallationService/ApplyNewSslCertificateResponse")]
		bool ApplyNewSslCertificate(out string errorMsg, int oldAuthenticationPort, int newAuthenticationPort, string oldSslCertificate, string newSslCertificate);
		
		[System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInstallationService/ApplyNewAuthenticationPort", ReplyAction="http://tempuri.org/IInstallationService/ApplyNewAuthenticationPortResponse")]
		bool ApplyNewAuthenticationPort(out string errorMsg, int newAuthenticationPort);
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/RestartTellaLinUpdateProvider")]
		void RestartTellaLinUpdateProvider();
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IInstallationService/ResetIIS")]
		void ResetIIS();
	}
}
