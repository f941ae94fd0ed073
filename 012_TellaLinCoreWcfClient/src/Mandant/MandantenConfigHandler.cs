/*
 * Keeps the process-wide list of mandant configurations and answers lookups by customer token or
 * request URL; each entry ties a token to an application base URL, a connection string and module
 * URLs. The list is loaded from dbConnections.json under the common application data folder. When
 * that file does not exist, it is built from the CoreServices and Modules sections of TellaLin.ini
 * instead. A FileSystemWatcher reloads the list when the JSON file is changed or created and then
 * raises OnMandantenteConfigurationUpdate. Every public lookup and edit goes through one static
 * reader-writer lock with a configured timeout, and add, edit and delete write the whole list back
 * to the JSON file. Init registers the container bindings that make the handler a single shared
 * instance.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using Ninject;
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Linq;
using System.Threading;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Core.Wcf.Client.Mandant
{
    public class MandantenConfigHandler : IMandantenConfigHandler
    {
        /// <summary>
        /// Static, so every handler instance in the process shares it: lookups may run
        /// concurrently, while a reload or an add, edit or delete excludes all of them. Each
        /// acquisition waits at most mandantenConfigLockTimeout and, on timeout, logs instead of
        /// throwing.
        /// </summary>
        private static readonly ReaderWriterLockSlim ConfigReaderWriterLock = new ReaderWriterLockSlim();
        /// <summary>
        /// Both the loader and the watcher derive their paths from this one value.
        /// </summary>
        private static readonly string dbConnectionFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin\\dbConnections.json");
        /// <summary>
        /// Kept in a field so the watcher lives as long as the handler; its event handlers call
        /// back into this instance.
        /// </summary>
        private FileSystemWatcher registryWatcher;


        /// <summary>
        /// Registriert diesen MandantenConfigHandler in den Mapper. Evtl. bereits vorhandene Instanzen verlieren ihre Gültigkeit.
        /// </summary>
        public static void Init()
        {
            // When TryRegister returns false, the method returns without touching any container
            // bindings.
            if (!Mapper.TryRegister(typeof(MandantenConfigHandler).FullName))
            {
                return;
            }

            // Uses the container's default scope, so each resolution of IMandantenConfiguration
            // yields a new MandantenConfiguration, unlike the handler below.
            IoC.Kernel.Bind<IMandantenConfiguration>().To<MandantenConfiguration>();
            IoC.Kernel.Bind<IMandantenConfigHandler>().To<MandantenConfigHandler>().InSingletonScope();
            // Resolving the interface here creates the singleton and runs its constructor, which
            // loads the list and starts the watcher. Binding the concrete type to that same object
            // keeps requests for MandantenConfigHandler from building a second instance with its
            // own watcher.
            IoC.Kernel.Bind<MandantenConfigHandler>().ToConstant((MandantenConfigHandler) IoC.Kernel.Get<IMandantenConfigHandler>());
        }

        #region Properties

        private IJsonFileHandler JsonFileHandler { get; }
        private ITechLogService TechLogService { get; }
        /// <summary>
        /// Looked up in the container on every access rather than stored.
        /// </summary>
        private IInternalAuthentication Authentication { get { return IoC.Kernel.Get<IInternalAuthentication>(); } }
        /// <summary>
        /// Reads through the current list object, so after a reload swaps
        /// MandantenConfigurationList, callers see the new entries. It returns the live list, which
        /// add, edit and delete change in place.
        /// </summary>
        public List<MandantenConfiguration> MandantenConfigurations => MandantenConfigurationList.Configurations;
        /// <summary>
        /// Replaced as a whole by a reload from JSON or from the ini file, while the edit methods
        /// change its Configurations list in place.
        /// </summary>
        protected MandantenConfigurationList MandantenConfigurationList { get; set; } = new MandantenConfigurationList();
        /// <summary>
        /// Read from application settings once per instance; it bounds every wait on
        /// ConfigReaderWriterLock.
        /// </summary>
        private readonly TimeSpan mandantenConfigLockTimeout = Settings.Default.MandantenConfigLockTimeout;

        #endregion

        #region Constructors

        public MandantenConfigHandler(IJsonFileHandler jsonFileHandler, ITechLogService techLogService)
        {
            // A null argument falls back to the container, so the handler can also be built
            // without explicit dependencies.
            JsonFileHandler = jsonFileHandler ?? IoC.Kernel.Get<IJsonFileHandler>();
            TechLogService = techLogService ?? IoC.Kernel.Get<ITechLogService>();
            // Loads the list before the watcher is created, so the handler is already populated
            // when construction returns.
            RefreshMandantConfigurationList();

            RegisterRegistryWatcher();
        }

        private void RegisterRegistryWatcher()
        {
            // Watches only the single JSON file. Its directory must exist, otherwise the
            // FileSystemWatcher constructor throws ArgumentException and construction fails.
            registryWatcher = new FileSystemWatcher(Path.GetDirectoryName(dbConnectionFile), Path.GetFileName(dbConnectionFile));

            // The handler runs on a watcher thread, and the reload takes the write lock itself.
            // The update event fires even when the reload kept the old list because the file was
            // empty or unreadable.
            registryWatcher.Changed += (sender, args) =>
                                       {
                                           RefreshMandantConfigurationList();
                                           OnMandantenteConfigurationUpdate?.Invoke();
                                       };
            // Covers the file appearing after startup, when the list came from the ini file.
            // Deletion and renaming are not subscribed, so removing the file leaves the current
            // list in place.
            registryWatcher.Created += (sender, args) =>
                                       {
                                           RefreshMandantConfigurationList();
                                           OnMandantenteConfigurationUpdate?.Invoke();
                                       };
            registryWatcher.EnableRaisingEvents = true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Public re-read for callers; the same load already runs in the constructor and on every
        /// watched file change.
        /// </summary>
        public void Initialize()
        {
            RefreshMandantConfigurationList();
        }

        private void RefreshMandantConfigurationList()
        {
            IoC.TechLogService.LogMethodInvocation(GetType(), "RefreshMandantConfigurationList");

            if (JsonFileHandler == null)
            {
                // Only reachable if both the constructor argument and the container yielded null.
                throw new NotSupportedException("No JsonFileHandler set");
            }

            // The JSON file takes precedence; the ini file is consulted only when the JSON file
            // does not exist.
            if (File.Exists(dbConnectionFile))
            {
                // Parsed before the lock is taken, so readers are held up only for the reference
                // swap below.
                var mandantenConfigurationList = JsonFileHandler.ParseJsonToObject<MandantenConfigurationList>(dbConnectionFile);

                // A file that parses to nothing or to an empty list is logged and ignored: the
                // previously loaded list stays active instead of being cleared.
                if (mandantenConfigurationList?.Configurations == null
                    || !mandantenConfigurationList.Configurations.Any())
                {
                    TechLogService.LogError(GetType(),
                                            new object[] {"Could not read the mandant configuration."});
                    return;
                }

                foreach (var mandantenConfiguration in mandantenConfigurationList.Configurations)
                {
                    // RemoveEmptyModuleUrls runs on every entry before the list is published,
                    // whereas add and edit call ExtendWithEmptyModuleUrls before saving.
                    mandantenConfiguration.RemoveEmptyModuleUrls();
                }

                // On timeout the freshly parsed list is discarded and the old one remains in use.
                if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
                {
                    TechLogService.LogError(GetType(),
                                            new object[]
                                            {
                                                nameof(RefreshMandantConfigurationList),
                                                $"Could not enter lock for reading mandant configuration in {mandantenConfigLockTimeout}"
                                            });
                    return;
                }

                try
                {
                    // A single reference assignment, so readers see either the whole old list or
                    // the whole new one.
                    MandantenConfigurationList = mandantenConfigurationList;

                    foreach (var mandantenConfiguration in MandantenConfigurations)
                    {
                        IoC.TechLogService.LogInformation(GetType(),
                                                          new string[]
                                                          {
                                                              "Mandanten token: "
                                                              + mandantenConfiguration.CustomerToken + " / URL: "
                                                              + mandantenConfiguration.ApplicationBaseUrl
                                                          });
                    }
                }
                finally
                {
                    ConfigReaderWriterLock.ExitWriteLock();
                }
            }
            else
            {
                PrivateReadConfigurationFromTellaLinIni();
            }
        }

        public bool IsCustomerTokenRegistered(string customerToken)
        {
            // Null, empty or whitespace tokens are rejected with ArgumentNullException before any
            // lock is taken.
            if (string.IsNullOrWhiteSpace(customerToken))
            {
                throw new ArgumentNullException("customerToken");
            }

            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(GetConfigurationByCustomerToken),
                                            "Could not acquire read lock for " + customerToken
                                        });
                // A lock timeout is logged and answered with true, so the caller proceeds as if
                // the token were registered.
                return true;
            }

            try
            {
                // The comparison ignores case, so "ABC" matches a stored "abc"; the add and edit
                // duplicate checks use ordinal == instead.
                return MandantenConfigurations.FirstOrDefault(c => string.Equals(c.CustomerToken,
                                                                                 customerToken,
                                                                                 StringComparison
                                                                                    .InvariantCultureIgnoreCase))
                    != null;
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets customerToken on every path. Both outputs are null when the lock times out, when
        /// the list is empty or when no entry matches the URL.
        /// </summary>
        public string GetDbConnectionStringByUrl(Uri url, out string customerToken)
        {
            if (url == null)
            {
                throw new ArgumentNullException(nameof(url));
            }

            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                customerToken = null;
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(GetDbConnectionStringByUrl),
                                            $"Could not acquire read lock for {url}"
                                        });
                return null;
            }

            try
            {
                if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
                {
                    customerToken = null;
                    return null;
                }

                try
                {
                    // MandantNotFoundException is turned into a null result here. Other exceptions
                    // from URL matching reach the caller after the finally releases the lock.
                    var mandantenConfig = PrivateGetMandantenConfigByUrl(url);
                    var dbConnectionString = mandantenConfig.ConnectionString;
                    customerToken = mandantenConfig.CustomerToken;
                    return dbConnectionString;
                }
                catch (MandantNotFoundException)
                {
                    customerToken = null;
                    return null;
                }
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        public string GetDbConnectionStringByCustomerToken(string customerToken)
        {
            // The token is not validated here. A lock timeout, an empty list (the helper returns
            // null) and an unknown token all give null.
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(GetDbConnectionStringByCustomerToken),
                                            "Could not acquire read lock for " + customerToken
                                        });
                return null;
            }

            try
            {
                // The ?. covers the helper's null result for an empty list.
                return PrivateGetConfigurationByCustomerToken(customerToken)?.ConnectionString;
            }
            catch (MandantNotFoundException)
            {
                return null;
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Unlike GetDbConnectionStringByUrl, a URL that matches no entry surfaces as
        /// MandantNotFoundException. Null comes back only on a lock timeout or an empty list.
        /// </summary>
        public IMandantenConfiguration GetMandantenConfigByUrl(Uri requestUrl)
        {
            if (requestUrl == null)
            {
                throw new ArgumentNullException("requestUrl");
            }

            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(GetMandantenConfigByUrl),
                                            $"Could not acquire read lock for {requestUrl}"
                                        });
                return null;
            }

            try
            {
                return PrivateGetMandantenConfigByUrl(requestUrl);
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Returns null on a lock timeout or when no mandants are loaded, and throws
        /// MandantNotFoundException for an unknown token.
        /// </summary>
        public IMandantenConfiguration GetConfigurationByCustomerToken(string customerToken)
        {
            if (string.IsNullOrWhiteSpace(customerToken))
            {
                throw new ArgumentNullException("customerToken");
            }

            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(GetConfigurationByCustomerToken),
                                            "Could not acquire read lock for " + customerToken
                                        });
                return null;
            }

            try
            {
                return PrivateGetConfigurationByCustomerToken(customerToken);
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Erstellt eine Liste aller registrierten Mandanten.
        /// </summary>
        /// <returns>Die Liste der registrierten Mandanten</returns>
        public List<IMandantenConfiguration> GetAllMandantenConfigs()
        {
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[] {nameof(GetAllMandantenConfigs), "Could not acquire read lock"});
                return null;
            }

            try
            {
                // Builds a new list sorted by customer token with the default string comparer. The
                // entries are the same objects the handler holds, so changing them changes the
                // live configuration.
                return MandantenConfigurations.OfType<IMandantenConfiguration>()
                                              .OrderBy(mc => mc.CustomerToken)
                                              .ToList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Fügt einen Mandanten hinzu.
        /// </summary>
        /// <param name="config">Die Konfigurationsdaten für den Mandanten.</param>
        public void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config)
        {
            if (config == null)
                throw new ArgumentNullException(nameof(config));

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(AddMandantenConfigurationToJsonFile),
                                            "Could not enter write lock for adding mandant configuration for "
                                            + config.CustomerToken
                                        });
                // On lock timeout the mandant is not added, and no exception tells the caller.
                return;
            }

            try
            {
                // Both duplicate checks compare with ordinal ==, so a token or URL that differs
                // only in case is accepted. The exception carries whichever value collided.
                if (MandantenConfigurations.Any(c => c.CustomerToken == config.CustomerToken))
                {
                    throw new DuplicateMandantConfigurationException(config.CustomerToken);
                }

                if (MandantenConfigurations.Any(c => c.ApplicationBaseUrl == config.ApplicationBaseUrl))
                {
                    throw new DuplicateMandantConfigurationException(config.ApplicationBaseUrl);
                }

                // The list receives the object returned by Clone, not the caller's instance, after
                // ExtendWithEmptyModuleUrls has been applied to it.
                var newConfig = ObjectHelper.Clone<MandantenConfiguration, IMandantenConfiguration>(config);
                newConfig.ExtendWithEmptyModuleUrls();

                // The list in memory changes before the file is written, so if the save throws,
                // the new entry is already in the list.
                MandantenConfigurations.Add(newConfig);

                // Writing the file normally raises the watcher's Changed event; that reload waits
                // for this write lock and then reads the saved file.
                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        public void EditMandantenConfiguration(IMandantenConfiguration config)
        {
            if (config == null)
                throw new ArgumentNullException(nameof(config));

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(EditMandantenConfiguration),
                                            "Could not enter write lock for editing mandant configuration for "
                                            + config.CustomerToken
                                        });
                return;
            }

            try
            {
                // The saved entry is found by ordinal token equality, so the token identifies the
                // mandant and cannot itself be changed through this method.
                var savedConfig =
                    MandantenConfigurations?.FirstOrDefault(c => c.CustomerToken == config.CustomerToken);

                if (savedConfig == null)
                {
                    throw new MandantNotFoundException(config.CustomerToken);
                }

                // Can only fire if the list already held a second entry with the same token,
                // because savedConfig is excluded.
                if (MandantenConfigurations.Any(c => c.CustomerToken == config.CustomerToken && c != savedConfig))
                {
                    throw new DuplicateMandantConfigurationException(config.CustomerToken);
                }

                // Excluding savedConfig lets the edited mandant keep its own URL while blocking a
                // URL that another entry owns.
                if (MandantenConfigurations.Any(c => c.ApplicationBaseUrl == config.ApplicationBaseUrl
                                                     && c != savedConfig))
                {
                    throw new DuplicateMandantConfigurationException(config.ApplicationBaseUrl);
                }


                // Remove followed by Add moves the edited mandant to the end of the list, which
                // changes the order in the file.
                MandantenConfigurations.Remove(savedConfig);
                var newConfig = ObjectHelper.Clone<MandantenConfiguration, IMandantenConfiguration>(config);
                newConfig.ExtendWithEmptyModuleUrls();
                MandantenConfigurations.Add(newConfig);

                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        public void DeleteMandantenConfiguration(string customerToken)
        {
            if (string.IsNullOrWhiteSpace(customerToken))
                throw new ArgumentNullException(nameof(customerToken));

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(),
                                        new object[]
                                        {
                                            nameof(DeleteMandantenConfiguration),
                                            "Could not enter write lock for deleting mandant configuration for "
                                            + customerToken
                                        });
                return;
            }

            try
            {
                // An empty list returns silently, while a non-empty list without the token throws
                // MandantNotFoundException.
                if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
                {
                    return;
                }

                var mandantenConfig =
                    MandantenConfigurations?.FirstOrDefault(c => c.CustomerToken == customerToken);
                if (mandantenConfig == null)
                {
                    throw new MandantNotFoundException(customerToken);
                }

                MandantenConfigurations.Remove(mandantenConfig);
                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Raised only by the file watcher after a reload; add, edit and delete do not raise it
        /// themselves.
        /// </summary>
        public event Action OnMandantenteConfigurationUpdate;

        #endregion

        #region private

        /// <summary>
        /// Reached only from add, edit and delete, each of which holds the write lock.
        /// </summary>
        private void PrivateSaveMandantenConfigurationList()
        {
            if (JsonFileHandler == null)
            {
                throw new NullReferenceException("JsonFileHandler");
            }

            // Every entry's ConnectionString is overwritten with CachedConnectionString and the
            // cache is cleared before serialization. An entry whose cache is null is therefore
            // written with a null ConnectionString.
            foreach (var mandantenConfiguration in MandantenConfigurations)
            {
                mandantenConfiguration.ConnectionString       = mandantenConfiguration.CachedConnectionString;
                mandantenConfiguration.CachedConnectionString = null; 
            }

            // Serializes the whole list object, replacing the file's contents.
            JsonFileHandler.WriteToJsonFile(dbConnectionFile, MandantenConfigurationList);
        }

        /// <summary>
        /// Callers hold the lock. Returns null for an empty list; otherwise returns the first match
        /// or throws MandantNotFoundException.
        /// </summary>
        private IMandantenConfiguration PrivateGetMandantenConfigByUrl(Uri requestUrl)
        {
            if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
            {
                return null;
            }

            string requestAuthority;

            try
            {
                TechLogService.LogMethodInvocation(typeof(MandantenConfigHandler), nameof(PrivateGetMandantenConfigByUrl),
                                                   requestUrl);
                string[] urlSchemata = new[] {"http", "https"};
                foreach (string schemeName in urlSchemata)
                {
                    requestAuthority = new Uri(
                            $"{schemeName}://{requestUrl.Host}:{requestUrl.Port}")
                       .AbsoluteUri.TrimEnd('/');

                    IMandantenConfiguration configuration =
                        MandantenConfigurations.FirstOrDefault(m => PrivateMatchesAuthority(m.ApplicationBaseUrl,
                                                                                            requestAuthority));
                    if (configuration != null)
                    {
                        return configuration;
                    }

                    // After each failed base-URL pass, module URLs are tried as case-insensitive
                    // prefixes of the full request URL. This test does not depend on the scheme,
                    // so a module match in the http pass wins over a base-URL match that the https
                    // pass would have found.
                    requestAuthority = requestUrl.AbsoluteUri;
                    foreach (MandantenConfiguration config in MandantenConfigurations)
                    {
                        if (config.ModuleUrls == null)
                        {
                            continue;
                        }

                        if (config.ModuleUrls
                                  .Any(m => m.Url != null && requestAuthority.StartsWith(m.Url,
                                           StringComparison
                                              .InvariantCultureIgnoreCase)))
                        {
                            return config;
                        }
                    }
                }

                // Only builds the authority, with the request's own scheme, that the not-found
                // exception reports.
                requestAuthority =
                    new Uri(
                            $"{requestUrl.Scheme}://{requestUrl.Host}:{requestUrl.Port}")
                       .AbsoluteUri.TrimEnd('/');
            }
            catch (Exception)
            {
                // Any exception, for example from building a Uri, is logged with the request URL
                // and rethrown unchanged.
                TechLogService.LogError(typeof(MandantenConfigHandler), new object[] {$"{nameof(PrivateGetMandantenConfigByUrl)}: {requestUrl}"});
                throw;
            }

            throw new MandantNotFoundException(requestAuthority);
        }

        private static bool PrivateMatchesAuthority(string baseUrl, string authority)
        {
            return baseUrl.StartsWith(authority, StringComparison.InvariantCultureIgnoreCase)
                   && (baseUrl.Length == authority.Length
                       || baseUrl[authority.Length] == '/'
                       || baseUrl[authority.Length] == ':');
        }

        /// <summary>
        /// Callers hold a lock. Returns null for an empty list; otherwise returns the
        /// case-insensitive token match or throws MandantNotFoundException, which the public
        /// callers treat differently.
        /// </summary>
        private IMandantenConfiguration PrivateGetConfigurationByCustomerToken(string customerToken)
        {
            if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
            {
                return null;
            }

            TechLogService.LogMethodInvocation(typeof(MandantenConfigHandler),
                                               nameof(PrivateGetConfigurationByCustomerToken), customerToken);
            MandantenConfiguration savedMandantenConfiguration =
                MandantenConfigurations.FirstOrDefault(c => string.Equals(c.CustomerToken,
                                                                           customerToken,
                                                                           StringComparison
                                                                              .InvariantCultureIgnoreCase));
            if (savedMandantenConfiguration == null)
            {
                throw new MandantNotFoundException(customerToken);
            }

            return savedMandantenConfiguration;
        }

        /// <summary>
        /// Liest die Konfiguration für die URL, unter welcher der Dienst erreichbar ist.
        /// </summary>
        private void PrivateReadConfigurationFromTellaLinIni()
        {
            // Starts from a fresh empty list, so anything loaded earlier is dropped even if the
            // ini values turn out to be missing.
            MandantenConfigurationList = new MandantenConfigurationList();

            var tellaLinIniBase = new RegistryBase(Environment.SpecialFolder.CommonApplicationData,
                                                    @"TellaLin\TellaLin.ini",
                                                    "CoreServices",
                                                    false);

            string serviceBaseUrl = tellaLinIniBase.GetValue<string>("ServiceBaseUrl", String.Empty, null);
            string defaultDatabaseConnection = tellaLinIniBase.GetValue<string>("DatabaseConnection", String.Empty, null);

            // Both values are required; if either one is empty, the handler is left with no
            // mandants.
            if (String.IsNullOrEmpty(serviceBaseUrl) || String.IsNullOrEmpty(defaultDatabaseConnection))
            {
                return;
            }

            // Because the list was just reset, the uniqueness check inside always passes here and
            // the returned entry is non-null.
            IMandantenConfiguration defaultConnection =
                PrivateAddDefaultMandantenConfiguration(serviceBaseUrl, defaultDatabaseConnection);

            if (defaultConnection != null)
            {
                // Möglichen Moduladressen hinzufügen:
                var tellaLinIniModules = new RegistryBase(Environment.SpecialFolder.CommonApplicationData,
                                                           @"TellaLin\TellaLin.ini",
                                                           "Modules",
                                                           false);

                // Each known module's URL is read from the key formed by the module name followed
                // by "Url" in the Modules section.
                foreach (string module in MandantenConfiguration.KnownModules)
                {
                    string url = tellaLinIniModules.GetValue<string>(module + "Url", String.Empty, null);
                    // Sicherung dagegen, daß nicht vorhandene Moduladressen gespeichert würden
                    if (!String.IsNullOrEmpty(url))
                    {
                        defaultConnection.ModuleUrls.Add(new ModuleUrl {Module = module, Url = url});
                    }
                }

                // Versuchen, einen Default-Domäneneintrag hinzuzufügen
                try
                {
                    Uri uri = new Uri(defaultConnection.ApplicationBaseUrl);
                    // GetComputerDomain throws when the machine is not joined to a domain; the
                    // catch below then leaves only the default entry.
                    string domain = Domain.GetComputerDomain().Name;
                    if (!string.IsNullOrEmpty(domain))
                    {
                        MandantenConfiguration domainConnection =
                            (MandantenConfiguration) ((ICloneable) defaultConnection).Clone();

                        domainConnection.CustomerToken = "default_domain";

                        // A host "app" in domain "corp.example" becomes "app.corp.example", and a
                        // host that already equals the domain is kept as it is.
                        string domainHostname =
                            uri.Host.Equals(domain, StringComparison.InvariantCultureIgnoreCase)
                                ? domain
                                : uri.Host + '.' + domain;

                        // Scheme, port and path come from the default entry's URL, so only the
                        // host differs.
                        domainConnection.ApplicationBaseUrl = new UriBuilder(uri.Scheme,
                                                                                    domainHostname,
                                                                                    uri.Port,
                                                                                    uri.PathAndQuery).ToString();

                        // The entry is added under token default_domain only when the resulting
                        // URL differs from the default entry's, which avoids two entries for the
                        // same URL.
                        if (domainConnection.ApplicationBaseUrl != defaultConnection.ApplicationBaseUrl)
                        {
                            MandantenConfigurations.Add(domainConnection);
                        }
                    }
                }
                catch (Exception)
                {
                    // Fehler ignorieren.
                }
            }
        }

        /// <summary>
        /// Builds the entry with token default and the base URL stripped of trailing slashes.
        /// Returns it after adding it to the list, or returns null when an entry already uses that
        /// URL or token.
        /// </summary>
        private IMandantenConfiguration PrivateAddDefaultMandantenConfiguration(string serviceBaseUrl,
                                                                                string defaultDatabaseConnection)
        {
            var defaultDbConnection = new MandantenConfiguration
                                      {
                                          CustomerToken = "default",
                                          ApplicationBaseUrl = serviceBaseUrl.TrimEnd('/'),
                                          ConnectionString = defaultDatabaseConnection
                                      };

            // All on an empty list is true, so on a freshly reset list the entry is always added.
            if (MandantenConfigurations.All(c => c.ApplicationBaseUrl != defaultDbConnection.ApplicationBaseUrl
                                                 && c.CustomerToken != defaultDbConnection.CustomerToken))
            {
                defaultDbConnection.ExtendWithEmptyModuleUrls();
                MandantenConfigurations.Add(defaultDbConnection);
                return defaultDbConnection;
            }

            return null;
        }

        #endregion
    }
}
