/*
 * Describes one module by combining up to three sources, any of which may be null: the online
 * catalogue entry, the UI module information and the technical module information. ModuleName and
 * ModuleVersion choose among these sources. ModuleState is evaluated on first read and then
 * cached, and that evaluation also fills Error. For modules known only from the catalogue,
 * installation and version are read from the Windows uninstall registry.
 */
namespace TellaLin.AppServer.Configuration
{
	using PrilaVia.Utils.IoC;
	using Microsoft.Win32;
	using System;
	using System.Linq;
	using System.Threading;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Module.Infrastructure.UpdateService;
	using TellaLin.Web.Infrastructure;


	public class ModuleDescription : IModule
	{
		/// <summary>
		/// Null until ModuleState is first read. Nothing resets it, so the state is computed at
		/// most once per instance.
		/// </summary>
		private ModuleState? moduleState;


		public ModuleDescription(string key, IOnlineModuleInformation onlineInformation, IModuleInformation uiInformation, ITechModuleInformation techInformation)
		{
			ModuleKey = key;
			OnlineModuleInformation = onlineInformation;
			UiModuleInformation = uiInformation;
			TechModuleInformation = techInformation;
		}


		public string ModuleKey { get; private set; }


		public string ModuleName
		{
			get
			{
				// UI information takes precedence over the catalogue names.
				if (UiModuleInformation != null)
				{
					return UiModuleInformation.GetModuleName(Thread.CurrentThread.CurrentUICulture);
				}

				if (OnlineModuleInformation != null)
				{
					// Any UI language other than German, for example fr-FR, gets the English name.
					return Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.Equals("de", StringComparison.CurrentCultureIgnoreCase)
							? OnlineModuleInformation.NameInGerman
							: OnlineModuleInformation.NameInEnglish;
				}

				return string.Empty;
			}
		}


		public ModuleState ModuleState
		{
			get
			{
				// After the first read, later changes to the registry, the databases or the module
				// information are not reflected, and Error is not updated again.
				moduleState = moduleState ?? EvaluateModuleState();
				return moduleState.Value;
			}
		}


		public string ModuleVersion
		{
			get
			{
				// Reading ModuleState here triggers the evaluation if it has not run yet. An
				// uninstalled module shows the catalogue version.
				if (ModuleState == ModuleState.Uninstalled && OnlineModuleInformation != null)
				{
					return OnlineModuleInformation.Version;
				}

				if (UiModuleInformation != null)
				{
					return UiModuleInformation.ModuleVersion.Version;
				}

				// A module known only from the catalogue shows the DisplayVersion written by its
				// setup.
				if ((UiModuleInformation == null) && (TechModuleInformation == null) && (OnlineModuleInformation != null))
				{
					return GetDisplayVersion(OnlineModuleInformation.ProductCode);
				}

				return string.Empty;
			}
		}


		public string Error { get; private set; }


		public IOnlineModuleInformation OnlineModuleInformation { get; private set; }


		public IModuleInformation UiModuleInformation { get; private set; }


		public ITechModuleInformation TechModuleInformation { get; private set; }


		private bool CheckIfAppWithProductCodeIsInstalled(string productCode)
		{
			var key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + productCode;
			return OpenLocalMachineKey(key) != null;
		}


		private string GetDisplayVersion(string productCode)
		{
			var key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + productCode;
			// A missing key and a missing DisplayVersion value both give an empty string.
			return OpenLocalMachineKey(key)?.GetValue("DisplayVersion", string.Empty).ToString() ?? string.Empty;
		}

		/// <summary>
		/// The key in the 64-bit view, else in the 32-bit one, where 32-bit setups register.
		/// </summary>
		private static RegistryKey OpenLocalMachineKey(string key)
		{
			return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(key)
				?? RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(key);
		}


		/// <summary>
		/// Order matters: update pending, configuration required, newer online version, faulty,
		/// deactivated are checked in turn and the first match wins. Any exception gives Error
		/// with its message in Error.
		/// </summary>
		private ModuleState EvaluateModuleState()
		{
			try
			{
				// Known only from the catalogue: installed per registry means it needs an update,
				// NeedApplicationUninstall if there is no download URL.
				if (UiModuleInformation == null && TechModuleInformation == null)
				{
					return CheckIfAppWithProductCodeIsInstalled(OnlineModuleInformation.ProductCode)
						? (string.IsNullOrEmpty(OnlineModuleInformation.DownloadUrl) ? ModuleState.NeedApplicationUninstall : ModuleState.NeedApplicationUpdate)
						: ModuleState.Uninstalled;
				}

				// A technical part without a UI part counts as needing reinstallation.
				// OnlineModuleInformation is dereferenced here, so a null catalogue entry ends in
				// the catch below with state Error.
				if (TechModuleInformation != null && UiModuleInformation == null)
				{
					Error = Resources.Module.State_NeedReinstallation;
					return string.IsNullOrEmpty(OnlineModuleInformation.DownloadUrl) ? ModuleState.NeedApplicationUninstall : ModuleState.NeedApplicationUpdate;
				}

				if (TechModuleInformation != null)
				{
					var mandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();

					// Any customer database whose schema needs an update makes the module
					// NeedDatabaseUpdate; customers without a connection string are skipped.
					foreach (var config in mandantenConfigHandler.GetAllMandantenConfigs())
					{
						try
						{
							if (!string.IsNullOrEmpty(config.ConnectionString) && TechModuleInformation.GetUpdateServices().Any(s => s.CheckUpdateVersion(config.ConnectionString)))
							{
								return ModuleState.NeedDatabaseUpdate;
							}
						}
						catch (System.IO.FileLoadException ex)
						{
							Error = ex.Message;
							return string.IsNullOrEmpty(OnlineModuleInformation.DownloadUrl) ? ModuleState.NeedApplicationUninstall : ModuleState.NeedApplicationUpdate;
						}
					}
				}

				if (UiModuleInformation != null)
				{
					if (UiModuleInformation.IsConfigurationRequired)
					{
						return ModuleState.NeedConfiguration;
					}

					// For example, catalogue version 2.1 against installed 2.0 compares greater
					// than zero and yields NeedApplicationUpdate, or NeedApplicationUninstall when
					// there is no download URL.
					if (OnlineModuleInformation != null && new VersionInfo(OnlineModuleInformation.Version).CompareVersion(UiModuleInformation.ModuleVersion) > 0)
					{
						return string.IsNullOrEmpty(OnlineModuleInformation.DownloadUrl) ? ModuleState.NeedApplicationUninstall : ModuleState.NeedApplicationUpdate;
					}

					if (UiModuleInformation.IsFaulty(out string error))
					{
						Error = error;
						return ModuleState.Error;
					}

					if (UiModuleInformation.IsDeactivated)
					{
						return ModuleState.Deactivated;
					}
				}

				// Reached when no earlier rule matched, for example for a module with both parts,
				// no pending database update and no newer catalogue version.
				return ModuleState.Activated;
			}
			catch (Exception ex)
			{
				IoC.TechLogService.LogException(GetType(), ex);
				Error = ex.Message;
				return ModuleState.Error;
			}
		}


		/// <summary>
		/// Only the references are cleared; nothing is disposed here, and a state that is already
		/// cached is kept.
		/// </summary>
		public void Dispose()
		{
			TechModuleInformation = null;
			UiModuleInformation = null;
		}
	}
}
