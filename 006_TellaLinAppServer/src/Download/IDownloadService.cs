namespace TellaLin.AppServer.Download
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(ConfigurationName="Download.IDownloadService")]
	public interface IDownloadService
	{
		
		[System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/IDownloadService/DownloadFile")]
		void DownloadFile(string downloadUrl, string targetFile, string statusFile);
	}
}
