/*
 * XML-serializable catalogue entry for one module, read from an "add" element whose attributes map
 * onto the properties.
 */
namespace TellaLin.AppServer.Configuration
{
	using System;
	using System.Xml.Serialization;


	[Serializable]
	[XmlType("add")]
	public class OnlineModuleInformation : IOnlineModuleInformation
	{
		public OnlineModuleInformation()
		{
		}


		/// <summary>
		/// The copy takes only the key, German name, version and download URL. The English name,
		/// product code, info URL, install parameter and manual stay null.
		/// </summary>
		public OnlineModuleInformation(IOnlineModuleInformation section)
		{
			Key = section.Key;
			NameInGerman = section.NameInGerman;
			Version = section.Version;
			DownloadUrl = section.DownloadUrl;
		}


		[XmlAttribute("key")]
		public string Key { get; set; }


		[XmlAttribute("name_de")]
		public string NameInGerman { get; set; }


		[XmlAttribute("name_en")]
		public string NameInEnglish { get; set; }


		[XmlAttribute("version")]
		public string Version { get; set; }


		[XmlAttribute("download")]
		public string DownloadUrl { get; set; }


		[XmlAttribute("productcode")]
		public string ProductCode { get; set; }


		[XmlAttribute("info")]
		public string InfoUrl { get; set; }


		[XmlAttribute("parameter")]
		public string InstallParameter { get; set; }


		[XmlAttribute("doc")]
		public string Manual { get; set; }
	}
}
