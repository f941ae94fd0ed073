/*
 * XML root "TpModuleConfig" that holds the catalogue entries in a "Modules" array. The copy
 * constructor snapshots any ITpModuleConfig into concrete entries.
 */
namespace TellaLin.AppServer.Configuration
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;


	[Serializable]
	[XmlType("TpModuleConfig")]
	public class TpModuleConfig : ITpModuleConfig
	{
		public TpModuleConfig()
		{
		}


		public TpModuleConfig(ITpModuleConfig section)
		{
			ModuleSections = section.ModuleSections.Select(x => new OnlineModuleInformation(x)).ToArray();
		}


		/// <summary>
		/// The interface view is excluded from XML, so only the concrete array is serialized.
		/// </summary>
		[XmlIgnore]
		IEnumerable<IOnlineModuleInformation> ITpModuleConfig.ModuleSections => ModuleSections;


		[XmlArray("Modules")]
		public OnlineModuleInformation[] ModuleSections { get; set; }
	}
}
