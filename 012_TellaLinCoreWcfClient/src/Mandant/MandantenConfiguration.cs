using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using Newtonsoft.Json;
using Ninject;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using IoC = PrilaVia.Utils.IoC.IoC;

namespace TellaLin.Core.Wcf.Client.Mandant
{
	[Serializable]
	public class MandantenConfiguration : IMandantenConfiguration, ICloneable
	{
		#region Private members

		private string applicationBaseUrl;
		private List<ModuleUrl> moduleUrls;
		private string connectionStringCrypted;

		/// <summary>
		/// Default-Konstruktor.
		/// </summary>
		public MandantenConfiguration() { }

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="MandantenConfiguration"/> Klasse. 
		/// </summary>
		public MandantenConfiguration(string token, string applicationUrl, string sqlServer, string database, string userName, string password) :
			this()
		{
			CustomerToken = token;
			ApplicationBaseUrl = applicationUrl;
			var connection = new TellaLinConnection()
			{
				ServerName = sqlServer,
				DatabaseName = database,
				UserName = userName,
				Password = password,
				TpDatabaseType = TpDatabaseType.Default
			};
			ConnectionString = connection.ConnectionString;
		}

		/// <summary>
		/// Diese Klasse kann geklont werden.
		/// </summary>
		private MandantenConfiguration(MandantenConfiguration config) : 
			this()
		{
			CustomerToken = config.CustomerToken;
			ApplicationBaseUrl = config.ApplicationBaseUrl;
			ConnectionString = config.ConnectionString;
			// Module entries are cloned one by one so the copy does not share mutable ModuleUrl
			// instances. The getter ensures the list is never null here.
			ModuleUrls = config.ModuleUrls.Select(m => m.Clone() as ModuleUrl).ToList();
		}

		#endregion

		#region IMandantenConfiguration implementation

		/// <summary>
		/// Ruft die Basiss für die Application URL (Proxy) des aktuellen Mandanten ab oder legt sie fest.
		/// </summary>
		public string ApplicationBaseUrl
		{
			get { return applicationBaseUrl; }
			set { applicationBaseUrl = value?.TrimEnd('/'); }
		}

		/// <summary>
		/// Ruft das Token des Kunden, der durch diese Mandantenkonfiguration repräsentiert wird, ab oder legt es fest.
		/// </summary>
		public string CustomerToken { get; set; }

		/// <summary>
		/// Gets or sets the connection string cached in plain text.
		/// This parameter is for Json serialization only. Use <see cref="IMandantenConfiguration.ConnectionString"/> instead.
		/// </summary>
		/// <remarks>
		/// It's safer not to cache the connection string, so that every time we get decrypted, but there
		/// seams to be a problem with Json deserialization of the crypted connection string. It returns an empty string.
		/// </remarks>
		[JsonProperty(PropertyName = "ConnectionString")]
		public string CachedConnectionString { get; set; }

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		[JsonIgnore]
		public string ConnectionString
		{
			get
			{
				// A non-empty cached plain text wins over the encrypted field, so after JSON
				// deserialization the value comes from the "ConnectionString" property without
				// decrypting.
				if (!string.IsNullOrEmpty(CachedConnectionString))
					return CachedConnectionString;

				GetAesKeyAndVector(out var aesKey, out var aesVector);
				return Decrypt(ConnectionStringCrypted, aesKey, aesVector);
			}
			set
			{
				GetAesKeyAndVector(out var aesKey, out var aesVector);
				// The cache is refreshed only through the setter of ConnectionStringCrypted. If
				// encryption fails and yields an empty string, that setter returns early and the
				// previous crypted value and cache are kept.
				ConnectionStringCrypted = Encrypt(value, aesKey, aesVector);
			}
		}

		/// <summary>
		/// Gets or sets the crypted connection string.
		/// </summary>
		public string ConnectionStringCrypted
		{
			get { return connectionStringCrypted; }
			set
			{
				// Null or empty input is ignored, so an empty value in deserialized data never
				// clears an existing connection string.
				if (string.IsNullOrEmpty(value))
					return;

				connectionStringCrypted = value;
				GetAesKeyAndVector(out var aesKey, out var aesVector);
				// Decryption depends on the same machine-bound key. If the key or host data
				// differ, Decrypt logs the error and the current cache is kept.
				var decrypted = Decrypt(value, aesKey, aesVector);
				if (!string.IsNullOrEmpty(decrypted))
					CachedConnectionString = decrypted;
			}
		}

		/// <summary>
		/// Ruft eine Liste von Modul URLs ab oder legt diese fest.
		/// </summary>
		public List<ModuleUrl> ModuleUrls
		{
			// Lazily creates one entry per known module with a null Url. Assigning null through
			// the setter causes the list to be rebuilt on the next read.
			get { return moduleUrls ?? (moduleUrls = knownModules.Select(km => new ModuleUrl { Module = km, Url = null }).ToList()); }
			set { moduleUrls = value; }
		}

		/// <summary>
		/// Ruft die bekannten Modulnamen ab.
		/// </summary>
		/// <returns>Array mit den bekannten Modulenamen</returns> 
		public static string[] KnownModules => knownModules;

		/// <summary>
		/// Löscht alle Eintraege mit undefinierter Url.
		/// </summary>
		public void RemoveEmptyModuleUrls()
		{
			ModuleUrls.RemoveAll(m => string.IsNullOrEmpty(m.Url));
		}

		/// <summary>
		/// Erstellt für alle bekannten Module einen neuen Eintrag mit der Url auf null.
		/// </summary>
		public void ExtendWithEmptyModuleUrls()
		{
			foreach (var knownModule in knownModules)
			{
				// Adds only modules that are not already present, so repeated calls add no
				// duplicates.
				if (ModuleUrls.All(m => m.Module != knownModule))
					ModuleUrls.Add(new ModuleUrl { Module = knownModule, Url = null });
			}
		}

		/// <summary>
		/// Passwort verschlüsseln.
		/// Schlüssel sind über den Hostnamen des Servers gekoppelt, auf dem der Code ausgeführt wird.
		/// </summary>
		/// <param name="data">Klartext-Passwort.</param>
		/// <param name="aesKey">Verschüsselungscode</param>
		/// <param name="aesVector">Helfsvektor für die Ver-/Entschlüsselung</param>
		/// <returns>Verschlüsseltes Passwort.</returns>
		private string Encrypt(string data, byte[] aesKey, byte[] aesVector)
		{
			using (AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider())
			{
				UnicodeEncoding encoding = new UnicodeEncoding();
				try
				{
					var dataBytes = encoding.GetBytes(data);
					var encryptedDataBytes = aesProvider.CreateEncryptor(aesKey, aesVector).TransformFinalBlock(dataBytes, 0, dataBytes.Length);
					return Convert.ToBase64String(encryptedDataBytes);
				}
				catch (Exception exception)
				{
					IoC.TechLogService.LogException(GetType(), exception);
				}
				// Failures are logged and reported as an empty string rather than thrown, so
				// callers cannot tell a failure apart from empty data.
				return string.Empty;
			}
		}

		/// <summary>
		/// DB-Passwort entschlüsseln.
		/// </summary>
		/// <param name="data">Verschlüsseltes Passwort.</param>
		/// <param name="aesKey">Entschlüsselungscode.</param>
		/// <param name="aesVector">Helfsvektor für die Ver-/Entschlüsselung.</param>
		/// <returns>Klartext-Passwort.</returns>
		private string Decrypt(string data, byte[] aesKey, byte[] aesVector)
		{
			using (var aesProvider = new AesCryptoServiceProvider())
			{
				var utfEncoding = new UnicodeEncoding();

				try
				{
					var encryptedDataBytes = Convert.FromBase64String(data);
					var dataBytes = aesProvider.CreateDecryptor(aesKey, aesVector).TransformFinalBlock(encryptedDataBytes, 0, encryptedDataBytes.Length);
					return utfEncoding.GetString(dataBytes);
				}
				catch (Exception exception)
				{
					IoC.TechLogService.LogException(GetType(), exception);
				}
				return string.Empty;
			}
		}
		#endregion

		#region ICloneable implementation

		/// <summary>
		/// Erstellt einen neuen Klon des aktuellen Mandanten.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return new MandantenConfiguration(this);
		}

		#endregion

		#region Private members

		private void GetAesKeyAndVector(out byte[] aesKey, out byte[] vectorKey)
		{
			string key = CryptKey;

			if (!string.IsNullOrEmpty(key))
			{
				// Short keys are doubled until they have at least 8 characters; for example "abc"
				// becomes "abcabc" and then "abcabcabcabc".
				while (key.Length < 8)
					key += key;

				var keyBytes = System.Text.Encoding.UTF8.GetBytes(key);
				if (keyBytes.Length < 8)
					throw new ApplicationException("Crypt Key is not small");

				var salt = new byte[8];
				Array.Copy(keyBytes, keyBytes.Length - 8, salt, 0, 8);

				// The UTF-8 bytes of the whole key act as the salt for PBKDF2. Key and IV are
				// taken in sequence from the same derivation, so the order of the 32-byte and
				// 16-byte requests must not change.
				var p = new Rfc2898DeriveBytes(key, keyBytes);
				aesKey = p.GetBytes(32);
				vectorKey = p.GetBytes(16);
				return;
			}

			string hostName;
			byte[] ipAddress;

			var hostInfo = CryptHost;
			var hostInfoArray = hostInfo?.Split('|') ?? Array.Empty<string>();
			// Missing or malformed host data is replaced by the current host name and its first
			// DNS address, which are persisted so that later runs derive the same key even if DNS
			// changes.
			if (hostInfo == null || hostInfoArray.Length != 2)
			{
				hostName = Dns.GetHostName();
				var ipEntry = Dns.GetHostEntry(hostName);
				ipAddress = ipEntry.AddressList[0].GetAddressBytes();
				WriteCryptHost(hostName, ipAddress);
			}
			else
			{
				hostName = hostInfoArray[0];
				ipAddress = StringToByteArray(hostInfoArray[1]);
			}

			var size = ipAddress.Length;
			// PBKDF2 needs a salt of at least 8 bytes. A 4-byte IPv4 address is duplicated to 8
			// bytes, while a 16-byte IPv6 address is left unchanged.
			if (size < 8)
			{
				Array.Resize(ref ipAddress, size * 2);
				Array.Copy(ipAddress, 0, ipAddress, size, size);
			}

			// Key and IV must come from this one derivation in this order. Changing the host name
			// or address makes previously stored ciphertext undecryptable.
			var passwdDeriveBytes = new Rfc2898DeriveBytes(hostName, ipAddress);
			aesKey = passwdDeriveBytes.GetBytes(32);
			vectorKey = passwdDeriveBytes.GetBytes(16);
		}

		private class AppServerSection : RegistryBase
		{
			public AppServerSection() : base(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "ApplicationServer", true) { }
		}

		/// <summary>
		/// Get ApplicationServer/CryptKey from registry file.
		/// </summary>
		private string CryptKey => appServerSection.GetValue<string>(nameof(CryptKey), string.Empty, null);

		/// <summary>
		/// Get ApplicationServer/CryptHost from registry file.
		/// </summary>
		private string CryptHost
		{
			get
			{
				var txt = appServerSection.GetValue<string>(nameof(CryptHost), null, null);
				if (txt == null)
					return null;

				// The stored host data is itself encrypted with the module password key for
				// "TpCoreDb", which must be resolvable from the kernel.
				var mandantEncryptor = new MandantenEncryptor(IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb"));
				return mandantEncryptor.Decrypt(txt);
			}
		}

		/// <summary>
		/// Stores encrypted hostName|ipAddress in ApplicationServer/CryptHost of registry file.
		/// </summary>
		private void WriteCryptHost(string hostName, byte[] ipAddress)
		{
			string value = hostName + "|" + BitConverter.ToString(ipAddress).Replace("-", "");
			var mandantEncryptor = new MandantenEncryptor(IoC.Kernel.Get<ITechnicalAccounts>().GetModulePasswordKey("TpCoreDb"));
			appServerSection.SetValue<string>(nameof(CryptHost), mandantEncryptor.Encrypt(value), null);
		}

		static byte[] StringToByteArray(string hex)
		{
			// Expects an even-length hex string and parses two characters per byte.
			return Enumerable.Range(0, hex.Length)
				.Where(x => x % 2 == 0)
				.Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
				.ToArray();
		}
		private static AppServerSection appServerSection = new AppServerSection();
		private static readonly string[] knownModules = new[] { "Attendance", "Calendar", "Online", "Cutter", "SelfService", "Sync", "BI" };

		#endregion
	}

	[Serializable]
	public class MandantenConfigurationList
	{
		public MandantenConfigurationList()
		{
			this.Configurations = new List<MandantenConfiguration>();
		}

		public List<MandantenConfiguration> Configurations { get; set; }
	}
}
