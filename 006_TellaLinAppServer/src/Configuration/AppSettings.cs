/*
 * Server settings for the application server, mostly thin getters and setters over an injected
 * IRegistry, plus static values read from the config file's appSettings section. Register binds
 * AppSettings as a singleton backed by AppServerSection, then points IApplicationServerSettings
 * and ServerSettings at that same instance. The class also builds technical-user authentications
 * whose password is a daily hash derived from a module password key.
 */
namespace TellaLin.AppServer.Configuration
{
	using PrilaVia.Utils;
	using PrilaVia.Utils.IoC;
	using PrilaVia.Utils.Mapping;
	using PrilaVia.Utils.Registry;
	using System;
	using System.Configuration;
	using System.Globalization;
	using System.IO;
	using System.Reflection;
	using System.Security.Cryptography.X509Certificates;
	using System.Web;
	using TellaLin.AppServer.Infrastructure;
	using TellaLin.Core.Services.AuthenticationService.Dto;
	using TellaLin.Module.Infrastructure.Configuration;
	using TellaLin.Web.Infrastructure;


	public class AppSettings : ServerSettings
	{
		public const string ORIGIN = "Application Server";


		public static void Register()
		{
			// When Mapper.TryRegister returns false for this type name, no bindings are made.
			if (!Mapper.TryRegister(typeof(AppSettings).FullName))
			{
				return;
			}

			// This IRegistry binding applies only when the registry is injected into AppSettings.
			IoC.Kernel.Bind<IRegistry>().To<AppServerSection>().WhenInjectedInto<AppSettings>().InSingletonScope();
			IoC.Kernel.Bind<AppSettings>().ToSelf().InSingletonScope();

			// Rebind replaces any earlier binding so the interface (and the base class, which
			// AccountControllerBase asks for) resolves to the same singleton.
			IoC.Kernel.Rebind<IApplicationServerSettings>().ToConstant(IoC.Kernel.Get<AppSettings>());
			IoC.Kernel.Rebind<ServerSettings>().ToConstant(IoC.Kernel.Get<AppSettings>());
		}


		public AppSettings(IRegistry registry)
			: base(registry)
		{
		}


		public static string ModuleConfigUrl => GetAppSettingsValue("ModuleConfigUrl", string.Empty);


		public virtual string CustomModuleConfigUrl => Registry.GetValue("CustomModuleConfigUrl", string.Empty);


		public void SetClientDownloadUrl(string downloadUrl) => Registry.SetValue("ClientDownloadUrl", downloadUrl);


		public static string ServerConfigUrl => GetAppSettingsValue("ServerConfigUrl", string.Empty);


		public virtual bool IsMainProcess => Registry.GetValue("IsMainProcess", true);


		public virtual DateTime LastTruncate
		{
			get
			{
				// The value is stored as an invariant short date. A missing or unparsable value
				// yields DateTime.MinValue, and the setter drops the time of day.
				var dateString = Registry.GetValue("LastTruncate", DateTime.MinValue.ToString("d", CultureInfo.InvariantCulture));
				return DateTime.TryParseExact(dateString, "d", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime result) ? result : DateTime.MinValue;
			}
			set => Registry.SetValue("LastTruncate", value.ToString("d", CultureInfo.InvariantCulture));
		}


		/// <summary>
		/// A null folder is stored as "!" rather than as null.
		/// </summary>
		public void SetBackupFolder(string backupFolder) => Registry.SetValue("BackupFolder", backupFolder ?? "!");


		public override bool SetProxySettings(string customerToken, ProxySettings proxySettings)
		{
			var result = base.SetProxySettings(customerToken, proxySettings);
			// Only a successful change with an empty customer token clears the module cache and
			// installs the proxy as the default.
			if (string.IsNullOrEmpty(customerToken) && result)
			{
				ModuleHelper.ResetModuleCache();
				ModuleHelper.SetDefaultProxy(this);
			}

			return result;
		}


		public void SetUpdateEmailAddress(string updateEmailAddress) => Registry.SetValue("UpdateEmail", updateEmailAddress);


		private static string GetAppSettingsValue(string key, string defaultValue) => ConfigurationManager.AppSettings.Get(key) ?? defaultValue;


		public static string AssemblyDirectory
		{
			get
			{
				// CodeBase is a URI. Unescaping its path turns encoded characters such as %20 back
				// into spaces before the directory is taken.
				var uriBuilder = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
				return Path.GetDirectoryName(Uri.UnescapeDataString(uriBuilder.Path));
			}
		}


		public void SetEmailOfApplicationServerAdmin(string emailOfApplicationServer) => Registry.SetValue("EmailOfApplicationServerAdmin", emailOfApplicationServer);


		public void SetAllowLogonOnlyInLocalNetwork(bool allowLogonOnlyInLocalNetwork) => Registry.SetValue("LogonOnlyInLocalNetwork", allowLogonOnlyInLocalNetwork);


		public void SetSendEmailOnLogon(bool sendEmailOnLogon) => Registry.SetValue("SendEmailOnLogon", sendEmailOnLogon);


		internal TpAuthentication CreateTechnicalUser(string customerToken)
		{
			var dbPassword = IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb");
			const string loginName = "tp_background";
			// The password is the SHA1 hash of today's invariant short date, the module password
			// key and the date again, so it changes each day.
			var d = TimeHelper.Today.ToString(CultureInfo.InvariantCulture.DateTimeFormat.ShortDatePattern, CultureInfo.InvariantCulture);
			var password = AuthentificationHelper.GetSha1Hash(d + dbPassword + d);

			return new TpAuthentication(GetCultureInfo(customerToken).Name, customerToken, loginName, password, ORIGIN);
		}


		internal TpAuthentication CreateTechnicalUser()
		{
			var mandatenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();

			// Outside an HTTP request there is no URL to resolve a customer from, so null is
			// returned.
			if (HttpContext.Current == null)
			{
				return null;
			}

			// Only the customer token from the request URL is used; the returned connection string
			// is discarded.
			mandatenConfigHandler.GetDbConnectionStringByUrl(HttpContext.Current.Request.Url, out string customerToken);
			return CreateTechnicalUser(customerToken);
		}
	}
}
