/*
 * Read view of one module catalogue entry; only the English name can also be set.
 */
namespace TellaLin.AppServer.Configuration
{
	public interface IOnlineModuleInformation
	{
		string NameInGerman { get; }


		string NameInEnglish { get; set; }


		string Key { get; }


		string Version { get; }


		string ProductCode { get; }


		string DownloadUrl { get; }


		string InfoUrl { get; }


		string InstallParameter { get; }


		string Manual { get; }
	}
}
