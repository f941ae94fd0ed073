using System;
using System.Globalization;
using System.Linq;
using PrilaVia.Utils.Mapping;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Entities;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Mappings
{
	/// <summary>
	/// Static class which contains the automapper configuration
	/// </summary>
	public static class WebModuleMapping
	{
		#region Public methods

		/// <summary>
		/// Initializes the mapping between module data contracts
		/// </summary>
		public static void Init()
		{
			// check if mapping was already done
			if (!Mapper.TryRegister(typeof (WebModuleMapping).FullName))
			{
				// TryRegister lets only the first call for this type name through, so Init can be
				// called any number of times. Later calls return here, so both maps are created
				// and checked by AssertConfigurationIsValid only once.
				return;
			}
			
			// map from IModuleInformation to TellaLinModule
			Mapper.CreateMap<IModuleInformation, TellaLinModule>()
			      .ForMember(dest => dest.ConfigurationUri, opt => opt.MapFrom(src => (src.ConfigurationUri != null) ? src.ConfigurationUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Icon, opt => opt.MapFrom(src => (src.ModuleIcon32X32 != null) ? src.ModuleIcon32X32.AbsoluteUri : null))
			      .ForMember(dest => dest.StartupUri, opt => opt.MapFrom(src => (src.StartupUri != null) ? src.StartupUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Key, opt => opt.MapFrom(src => src.ModuleKey))
			      .ForMember(dest => dest.LicensingUri, opt => opt.MapFrom(src => (src.LicensingUri != null) ? src.LicensingUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Name, opt => opt.Ignore())
			      .ForMember(dest => dest.Version, opt => opt.MapFrom(src => src.ModuleVersion != null ? src.ModuleVersion.Version : null))
			      .ForMember(dest => dest.ModuleType, opt => opt.MapFrom(src => src.ModuleType))
			      .ForMember(dest => dest.ModuleState, opt => opt.UseValue(ModuleState.Uninstalled))
			      .ForMember(dest => dest.OnlineVersion, opt => opt.Ignore())
			      .ForMember(dest => dest.DirectLoginUri, opt => opt.MapFrom(src => (src.DirectLoginUri != null) ? src.DirectLoginUri.AbsoluteUri : null))
			      .ForMember(dest => dest.InformationUri, opt => opt.Ignore())
			      .ForMember(dest => dest.DownloadUrl, opt => opt.Ignore())
			      .ForMember(dest => dest.ProductCode, opt => opt.Ignore())
			      .ForMember(dest => dest.SetupParameter, opt => opt.Ignore())
			      .ForMember(dest => dest.AlternativeInstaller, opt => opt.MapFrom(src => (src.AlternativeInstaller != null) ? src.AlternativeInstaller : null))
			      .AssertConfigurationIsValid();
			
			// map from IModule to TellaLinModule
			Mapper.CreateMap<IModule, TellaLinModule>()
			      .ForMember(dest => dest.ConfigurationUri, opt => opt.MapFrom(src => (src.UiModuleInformation?.ConfigurationUri != null) ? src.UiModuleInformation.ConfigurationUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Icon, opt => opt.MapFrom(src => (src.UiModuleInformation?.ModuleIcon32X32 != null) ? src.UiModuleInformation.ModuleIcon32X32.AbsoluteUri : null))
			      .ForMember(dest => dest.StartupUri, opt => opt.MapFrom(src => (src.UiModuleInformation?.StartupUri != null) ? src.UiModuleInformation.StartupUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Key, opt => opt.MapFrom(src => src.ModuleKey))
			      .ForMember(dest => dest.LicensingUri, opt => opt.MapFrom(src => (src.UiModuleInformation?.LicensingUri != null) ? src.UiModuleInformation.LicensingUri.AbsoluteUri : null))
			      .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.ModuleName))
			      .ForMember(dest => dest.Version, opt => opt.MapFrom(src => src.UiModuleInformation?.ModuleVersion != null ? src.UiModuleInformation.ModuleVersion.Version : null))
			      .ForMember(dest => dest.ModuleType, opt => opt.MapFrom(src => src.UiModuleInformation?.ModuleType ?? default))
			      .ForMember(dest => dest.ModuleState, opt => opt.MapFrom(src => src.ModuleState))
			      .ForMember(dest => dest.OnlineVersion, opt => opt.MapFrom(src => src.OnlineModuleInformation.Version))
			      .ForMember(dest => dest.DirectLoginUri, opt => opt.MapFrom(src => (src.UiModuleInformation?.DirectLoginUri != null) ? src.UiModuleInformation.DirectLoginUri.AbsoluteUri : null))
			      .ForMember(dest => dest.InformationUri, opt => opt.MapFrom(src => src.OnlineModuleInformation.InfoUrl))
			      .ForMember(dest => dest.DownloadUrl, opt => opt.MapFrom(src => src.OnlineModuleInformation.DownloadUrl))
			      .ForMember(dest => dest.ProductCode, opt => opt.MapFrom(src => src.OnlineModuleInformation.ProductCode))
			      .ForMember(dest => dest.SetupParameter, opt => opt.MapFrom(src => src.OnlineModuleInformation.InstallParameter))
			      .ForMember(dest => dest.AlternativeInstaller, opt => opt.MapFrom(src => (src.UiModuleInformation?.AlternativeInstaller != null) ? src.UiModuleInformation.AlternativeInstaller : null))
			      .AssertConfigurationIsValid();
		}

		/// <summary>
		/// Converts the given module to a tellalin module
		/// </summary>
		public static TellaLinModule ToTellaLinModule(this IModuleInformation module, CultureInfo culture)
		{
			// do the default conversion
			var tellaLinModule = Mapper.Map<IModuleInformation, TellaLinModule>(module);
			
			// use the culture to get the name
			tellaLinModule.Name = module.GetModuleName(culture);
			
			// Name is ignored by the map, so it is only set by the GetModuleName call above;
			// calling Mapper.Map on its own would leave Name unset. The map also always sets
			// ModuleState to Uninstalled and leaves the online fields (OnlineVersion,
			// InformationUri, DownloadUrl, ProductCode and SetupParameter) unset, because a bare
			// module description carries no install or update data.
			return tellaLinModule;
		}

		/// <summary>
		/// Converts the given module to a tellalin module
		/// </summary>
		public static TellaLinModule ToTellaLinModule(this IModule module, CultureInfo culture)
		{
			// The culture argument is not used here, because this map takes Name from ModuleName
			// rather than resolving it per culture. The map already copes with a missing
			// UiModuleInformation: all of its links, Version and AlternativeInstaller become null,
			// and ModuleType falls back to its default value. ModuleState comes from the module
			// itself, and OnlineVersion, InformationUri, DownloadUrl, ProductCode and
			// SetupParameter are filled from OnlineModuleInformation. Init must have run first so
			// that this map is registered.
			return Mapper.Map<IModule, TellaLinModule>(module);
		}

		#endregion
	}
}
