/*
 * Keeps a list of mandant configurations in memory, loaded from a JSON file under the machine-wide
 * application data folder. It serves lookups by customer token or by request URL, and add, edit
 * and delete operations that write the whole list back to that file. One static reader/writer lock
 * guards the list: lookups take a read lock, while reloads and edits take a write lock. Each lock
 * attempt gives up after a configured timeout and logs an error instead of blocking. The
 * constructor loads the list and then starts a file watcher, so outside changes to the file reload
 * the list and raise an update event. When the JSON file is absent, the list is built from the
 * legacy TellaLin.ini instead.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Linq;
using System.Threading;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using PrilaVia.Utils.Mapping;
using PrilaVia.Utils.Registry;
using TellaLin.Core.Wcf.Client.Mandant;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Properties;

namespace TellaLin.Module.Infrastructure.Mandant
{
    /// <summary>
    /// Meant to be resolved as the singleton bound in Init. The instance's
    /// MandantenConfigurationList and the static lock together form the shared state that every
    /// method below reads or replaces.
    /// </summary>
    public class MandantenConfigHandler : IMandantenConfigHandler
    {
        /// <summary>
        /// Static, so all instances and threads share one lock. Every public accessor and the
        /// reload enter it with TryEnter and mandantenConfigLockTimeout rather than waiting without
        /// limit.
        /// </summary>
        private static readonly ReaderWriterLockSlim ConfigReaderWriterLock = new ReaderWriterLockSlim();
        /// <summary>
        /// Resolves to TellaLin\dbConnections.json beneath the common application data folder. The
        /// watcher, the reload and every save use this same path.
        /// </summary>
        private static readonly string DbConnectionFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TellaLin\\dbConnections.json");

        private IJsonFileHandler JsonFileHandler { get; }
        private ITechLogService TechLogService { get; }

        /// <summary>
        /// Register mapping and bind handler to IoC container
        /// </summary>
        public static void Init()
        {
            // If the mapping has been registered already -> stop here
            if (!Mapper.TryRegister(typeof(MandantenConfigHandler).FullName))
            {
                return;
            }

            IoC.Kernel.Bind<IMandantenConfiguration>().To<MandantenConfiguration>();
            IoC.Kernel.Bind<IJsonFileHandler>().To<JsonFileHandler>();
            IoC.Kernel.Bind<IMandantenConfigHandler>().To<MandantenConfigHandler>().InSingletonScope();
            // Resolving the interface here creates the singleton at once, which runs the
            // constructor (file load and watcher start) during Init. The concrete type is then
            // bound to that same instance, so both lookups share one object.
            IoC.Kernel.Bind<MandantenConfigHandler>().ToConstant(
                IoC.Kernel.Get<IMandantenConfigHandler>() as MandantenConfigHandler);
        }

        /// <summary>
        /// Returns the live list of the current MandantenConfigurationList without taking the lock.
        /// A reload swaps in a new list object, so a reference a caller keeps can point to the
        /// previous list afterwards.
        /// </summary>
        public List<MandantenConfiguration> MandantenConfigurations => MandantenConfigurationList.Configurations;
        /// <summary>
        /// Starts as an empty list so lookups have an object before the first successful load. It
        /// is replaced as a whole by each reload and by the ini fallback.
        /// </summary>
        protected MandantenConfigurationList MandantenConfigurationList { get; set; } = new MandantenConfigurationList();

        /// <summary>
        /// Field initializers run before the constructor body, so this timeout is already set when
        /// the constructor calls RefreshMandantConfigurationList.
        /// </summary>
        private readonly TimeSpan mandantenConfigLockTimeout = AzureADSettings.Default.MandantenConfigLockTimeout;
        /// <summary>
        /// Null arguments fall back to resolving from the IoC kernel. The list is loaded before the
        /// watcher is enabled, so file changes in between raise no event for this instance.
        /// </summary>
        public MandantenConfigHandler(
            IJsonFileHandler jsonFileHandler,
            ITechLogService techLogService)
        {
            // read configuration
            JsonFileHandler = jsonFileHandler ?? IoC.Kernel.Get<IJsonFileHandler>();
            TechLogService = techLogService ?? IoC.Kernel.Get<ITechLogService>();

            RefreshMandantConfigurationList();
            RegisterRegistryWatcher();
        }

        private FileSystemWatcher registryWatcher;

        private void RegisterRegistryWatcher()
        {
            // Watches only the one file name inside its folder. FileSystemWatcher throws for a
            // folder that does not exist, so the folder must be present when the handler is built.
            registryWatcher = new FileSystemWatcher(Path.GetDirectoryName(DbConnectionFile), Path.GetFileName(DbConnectionFile));
            // Changed and Created both reload and then notify subscribers on the watcher's thread,
            // after the reload has released its write lock. A save through
            // PrivateSaveMandantenConfigurationList writes this file, so it can also lead to a
            // reload and an update event.
            registryWatcher.Changed += (_, _) =>
                                       {
                                           RefreshMandantConfigurationList();
                                           OnMandantenteConfigurationUpdate?.Invoke();
                                       };
            registryWatcher.Created += (_, _) =>
                                       {
                                           RefreshMandantConfigurationList();
                                           OnMandantenteConfigurationUpdate?.Invoke();
                                       };
            registryWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Initialize the singleton dependency. All calls will be ignored if already initialized
        /// </summary>
        public void Initialize()
        {
            // Rereads the JSON file, or the ini fallback, on every call; nothing here checks for
            // an earlier load.
            RefreshMandantConfigurationList();
        }

        /// <summary>
        /// Reload path: parse the file, clean the entries, then swap the list under the write lock.
        /// When the file does not exist, fall back to the legacy ini.
        /// </summary>
        private void RefreshMandantConfigurationList()
        {
            IoC.TechLogService.LogMethodInvocation(GetType(), nameof(RefreshMandantConfigurationList));
            if (JsonFileHandler == null)
            {
                throw new NotSupportedException("No JsonFileHandler set");
            }

            if (File.Exists(DbConnectionFile))
            {
                var configurationList = JsonFileHandler.ParseJsonToObject<MandantenConfigurationList>(DbConnectionFile);
                // A null result or an empty configuration list leaves the previously loaded list
                // in place and only logs an error. The legacy ini fallback is not tried in that
                // case.
                if (configurationList?.Configurations == null || !configurationList.Configurations.Any())
                {
                    TechLogService.LogError(GetType(), "Could not read the mandant configuration.");
                    return;
                }

                // Empty module URLs are stripped before the lock is taken, while the parsed object
                // is not yet visible to any reader.
                foreach (var config in configurationList.Configurations)
                {
                    config.RemoveEmptyModuleUrls();
                }

                // If the lock is not obtained within the timeout, the parsed content is dropped.
                // The old list stays until the next watcher event or Initialize call.
                if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
                {
                    TechLogService.LogError(GetType(), nameof(RefreshMandantConfigurationList),
                        $"Could not enter lock for reading mandant configuration in {mandantenConfigLockTimeout}");
                    return;
                }

                try
                {
                    // Replaces the list in one assignment. The write lock is only granted once
                    // current readers have left, so no lookup sees a half-replaced state.
                    MandantenConfigurationList = configurationList;
                    foreach (var mandant in MandantenConfigurations)
                    {
                        IoC.TechLogService.LogInformation(GetType(),
                        $"Mandanten token: {mandant.CustomerToken} / URL: {mandant.ApplicationBaseUrl}");
                    }

                    // The return still runs the finally, which releases the write lock, and it
                    // skips the ini fallback below.
                    return;
                }
                finally
                {
                    ConfigReaderWriterLock.ExitWriteLock();
                }
            }

            // ggf. Vorgängerversion von TapAndGo/TellaLin abfragen und migrieren
            PrivateReadConfigurationFromTellaLinIni();
        }

        /// <summary>
        /// Compares tokens case-insensitively and throws ArgumentNullException for null, empty or
        /// whitespace tokens. On lock timeout it answers true, so callers treat an unknown state as
        /// registered.
        /// </summary>
        public bool IsCustomerTokenRegistered(string customerToken)
        {
            if (string.IsNullOrWhiteSpace(customerToken))
            {
                throw new ArgumentNullException(nameof(customerToken));
            }
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(GetConfigurationByCustomerToken),
                    $"Could not acquire read lock for {customerToken}");
                return true; // Return true in order not to interfere with logic
            }

            try
            {
                return MandantenConfigurations.FirstOrDefault(c => string.Equals(c.CustomerToken, customerToken, StringComparison.InvariantCultureIgnoreCase)) != null;
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }

        /// <summary>
        /// customerToken is null whenever the result is null: on lock timeout, on an empty list, or
        /// when no entry matches. Any other exception from the URL match propagates after the read
        /// lock is released.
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
                TechLogService.LogError(GetType(), nameof(GetDbConnectionStringByUrl), $"Could not acquire read lock for {url}");
                return null;
            }

            try
            {

                // Needed because PrivateGetMandantenConfigByUrl returns null for an empty list,
                // and the lines below would then dereference null.
                if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
                {
                    customerToken = null;
                    return null;
                }
                try
                {
                    var mandantenConfig = PrivateGetMandantenConfigByUrl(url);
                    string connectionString = mandantenConfig.ConnectionString;
                    customerToken = mandantenConfig.CustomerToken;
                    return connectionString;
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

        /// <summary>
        /// Has no argument check: a null token matches no entry and yields null. The ?. covers the
        /// null that PrivateGetConfigurationByCustomerToken returns for an empty list, and a
        /// missing token is turned from MandantNotFoundException into null.
        /// </summary>
        public string GetDbConnectionStringByCustomerToken(string customerToken)
        {
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(GetDbConnectionStringByCustomerToken),
                    $"Could not acquire read lock for {customerToken}");
                return null;
            }

            try
            {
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
        /// Returns null on lock timeout or when no configurations are loaded. Unlike
        /// GetDbConnectionStringByUrl, it lets MandantNotFoundException reach the caller when
        /// nothing matches.
        /// </summary>
        public IMandantenConfiguration GetMandantenConfigByUrl(Uri requestUrl)
        {
            if (requestUrl == null)
            {
                throw new ArgumentNullException(nameof(requestUrl));
            }
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(GetMandantenConfigByUrl),
                    $"Could not acquire read lock for {requestUrl}");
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
        /// Whitespace throws ArgumentNullException, a lock timeout or an empty list gives null, and
        /// an unknown token throws MandantNotFoundException.
        /// </summary>
        public IMandantenConfiguration GetConfigurationByCustomerToken(string customerToken)
        {
            if (string.IsNullOrWhiteSpace(customerToken))
            {
                throw new ArgumentNullException(nameof(customerToken));
            }
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(GetConfigurationByCustomerToken),
                    $"Could not acquire read lock for {customerToken}");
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
        /// Builds a new list sorted by CustomerToken with the default string comparer, but its
        /// elements are the same objects the handler holds. A lock timeout yields null, not an
        /// empty list.
        /// </summary>
        public List<IMandantenConfiguration> GetAllMandantenConfigs()
        {
            if (!ConfigReaderWriterLock.TryEnterReadLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(GetAllMandantenConfigs), "Could not acquire read lock");
                return null;
            }

            try
            {
                return MandantenConfigurations.OfType<IMandantenConfiguration>().OrderBy(mc => mc.CustomerToken).ToList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitReadLock();
            }
        }
        
        /// <summary>
        /// The duplicate checks here use ==, so they are case-sensitive, while lookups compare
        /// tokens ignoring case. For example, "ABC" is accepted when "abc" exists. On lock timeout
        /// it only logs and returns, and the caller is not told.
        /// </summary>
        public void AddMandantenConfigurationToJsonFile(IMandantenConfiguration config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(AddMandantenConfigurationToJsonFile),
                    "Could not enter write lock for adding mandant configuration for " +
                         config.CustomerToken);
                return;
            }

            try
            {
                if (MandantenConfigurations.Any(c => c.CustomerToken == config.CustomerToken))
                {
                    throw new DuplicateMandantConfigurationException(config.CustomerToken);
                }

                if (MandantenConfigurations.Any(c => c.ApplicationBaseUrl == config.ApplicationBaseUrl))
                {
                    throw new DuplicateMandantConfigurationException(config.ApplicationBaseUrl);
                }

                // Stores a new MandantenConfiguration built from the argument, with module URLs
                // padded by ExtendWithEmptyModuleUrls before it is saved.
                var newConfig = config.Clone<MandantenConfiguration, IMandantenConfiguration>();
                newConfig.ExtendWithEmptyModuleUrls();
                // The entry joins the in-memory list before the write. If the write throws, the
                // list keeps the entry while the file does not.
                MandantenConfigurations.Add(newConfig);
                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Finds the stored entry by exact token, so the token itself cannot be changed here; a
        /// changed token ends in MandantNotFoundException.
        /// </summary>
        public void EditMandantenConfiguration(IMandantenConfiguration config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(EditMandantenConfiguration),
                    "Could not enter write lock for editing mandant configuration for " + config.CustomerToken);
                return;
            }

            try
            {
                var savedConfig = MandantenConfigurations?
                                  .FirstOrDefault(c => c.CustomerToken == config.CustomerToken);
                if (savedConfig == null)
                {
                    throw new MandantNotFoundException(config.CustomerToken);
                }

                // savedConfig is the first entry with this token, so this only trips when the list
                // already holds a second entry with the same token.
                if (MandantenConfigurations.Any(c =>
                    c.CustomerToken == config.CustomerToken && c != savedConfig))
                {
                    throw new DuplicateMandantConfigurationException(config.CustomerToken);
                }

                if (MandantenConfigurations.Any(c =>
                    c.ApplicationBaseUrl == config.ApplicationBaseUrl && c != savedConfig))
                {
                    throw new DuplicateMandantConfigurationException(config.ApplicationBaseUrl);
                }

                // Replaces by remove and add, so the edited entry moves to the end of the list and
                // is written there.
                MandantenConfigurations.Remove(savedConfig);
                var newConfig = config.Clone<MandantenConfiguration, IMandantenConfiguration>();
                newConfig.ExtendWithEmptyModuleUrls();
                MandantenConfigurations.Add(newConfig);
                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// An empty list returns silently, while a non-empty list without the token throws
        /// MandantNotFoundException. Tokens are matched by exact case.
        /// </summary>
        public void DeleteMandantenConfiguration(string customerToken)
        {
            if (string.IsNullOrWhiteSpace(customerToken))
            {
                throw new ArgumentNullException(nameof(customerToken));
            }

            if (!ConfigReaderWriterLock.TryEnterWriteLock(mandantenConfigLockTimeout))
            {
                TechLogService.LogError(GetType(), nameof(DeleteMandantenConfiguration),
                    "Could not enter write lock for deleting mandant configuration for " +
                         customerToken);
                return;
            }

            try
            {
                if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
                {
                    return;
                }

                var existingConfig = MandantenConfigurations?
                                     .FirstOrDefault(c => c.CustomerToken == customerToken);
                if (existingConfig == null)
                {
                    throw new MandantNotFoundException(customerToken);
                }

                MandantenConfigurations.Remove(existingConfig);
                PrivateSaveMandantenConfigurationList();
            }
            finally
            {
                ConfigReaderWriterLock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Raised only by the watcher handlers, after each reload call that returns, even when that
        /// reload kept the old list.
        /// </summary>
        public event Action OnMandantenteConfigurationUpdate;

        /// <summary>
        /// Callers hold the write lock. For each entry, ConnectionString is overwritten with
        /// CachedConnectionString and the cached value is cleared. The whole
        /// MandantenConfigurationList is then serialized to the file, replacing its content.
        /// </summary>
        private void PrivateSaveMandantenConfigurationList()
        {
            if (JsonFileHandler == null)
            {
                throw new NullReferenceException("JsonFileHandler");
            }

            foreach (var mandantenConfig in MandantenConfigurations)
            {
                mandantenConfig.ConnectionString = mandantenConfig.CachedConnectionString;
                mandantenConfig.CachedConnectionString = null;
            }

            JsonFileHandler.WriteToJsonFile(DbConnectionFile, MandantenConfigurationList);
        }

        /// <summary>
        /// Two-stage match: first the request host and port against each ApplicationBaseUrl, then
        /// the full request URI against module URLs. Returns null for an empty list and throws
        /// MandantNotFoundException when nothing matches.
        /// </summary>
        private IMandantenConfiguration PrivateGetMandantenConfigByUrl(Uri requestUrl)
        {
            if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
            {
                return null;
            }

            string serviceBaseUrl;
            try
            {
                TechLogService.LogMethodInvocation(typeof(MandantenConfigHandler), nameof(PrivateGetMandantenConfigByUrl), requestUrl);
                foreach (var schemeName in new[] { "http", "https" })
                {
                    var requestAuthority = new Uri($"{schemeName}://{requestUrl.Host}:{requestUrl.Port}").AbsoluteUri.TrimEnd('/');
                    var mandantenConfig =
                        MandantenConfigurations.FirstOrDefault(m => m.ApplicationBaseUrl.Equals(requestAuthority, StringComparison.InvariantCultureIgnoreCase) ||
                                                                    m.ApplicationBaseUrl.StartsWith(requestAuthority + "/", StringComparison.InvariantCultureIgnoreCase) ||
                                                                    m.ApplicationBaseUrl.StartsWith(requestAuthority + ":", StringComparison.InvariantCultureIgnoreCase));
                    if (mandantenConfig != null)
                    {
                        return mandantenConfig;
                    }

                    // Prefix match of the full request URI against each module URL, where the
                    // first configuration in list order wins. This stage does not use schemeName,
                    // so both passes give the same result here.
                    requestAuthority = requestUrl.AbsoluteUri;
                    foreach (var config in MandantenConfigurations)
                    {
                        if (config.ModuleUrls != null)
                        {
                            if (config.ModuleUrls.Any(m => m.Url != null && requestAuthority.StartsWith(m.Url, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                return config;
                            }
                        }
                    }
                }

                // Used only in the exception message, and built with the request's own scheme.
                serviceBaseUrl = new Uri($"{requestUrl.Scheme}://{requestUrl.Host}:{requestUrl.Port}").AbsoluteUri.TrimEnd('/');
            }
            catch (Exception)
            {
                // Anything thrown during matching, such as a null ApplicationBaseUrl, is logged
                // with the request URL and rethrown. The MandantNotFoundException below is thrown
                // outside the try, so it is not logged here.
                TechLogService.LogError(typeof(MandantenConfigHandler), $"{nameof(PrivateGetMandantenConfigByUrl)}: {requestUrl}");
                throw;
            }

            throw new MandantNotFoundException(serviceBaseUrl);
        }
        /// <summary>
        /// Callers hold the read lock. Tokens are compared case-insensitively; the method returns
        /// null for an empty list and throws MandantNotFoundException when no entry matches.
        /// </summary>
        private IMandantenConfiguration PrivateGetConfigurationByCustomerToken(string customerToken)
        {
            if (MandantenConfigurations == null || MandantenConfigurations.Count == 0)
            {
                return null;
            }

            TechLogService.LogMethodInvocation(typeof(MandantenConfigHandler), nameof(PrivateGetConfigurationByCustomerToken), customerToken);
            var mandantenConfig =
                MandantenConfigurations.FirstOrDefault(c => string.Equals(c.CustomerToken, customerToken,
                    StringComparison.InvariantCultureIgnoreCase));
            if (mandantenConfig == null)
            {
                throw new MandantNotFoundException(customerToken);
            }

            return mandantenConfig;
        }
        /// <summary>
        /// Reads ServiceURL and Database Connection values from the legacy TellaLin.ini file
        /// </summary>
        private void PrivateReadConfigurationFromTellaLinIni()
        {
            // Drops every earlier entry, and the list is replaced without taking the write lock.
            // This runs from the reload when the JSON file is missing.
            MandantenConfigurationList = new MandantenConfigurationList();

            // Reads the CoreServices section of TellaLin.ini. ServiceBaseUrl and
            // DatabaseConnection must both be non-empty, otherwise the list stays empty.
            var reg = new RegistryBase(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "CoreServices", false);
            var serviceBaseUrl = reg.GetValue("ServiceBaseUrl", string.Empty);
            var defaultDatabaseConnection = reg.GetValue("DatabaseConnection", string.Empty);
            if (!string.IsNullOrEmpty(serviceBaseUrl) && !string.IsNullOrEmpty(defaultDatabaseConnection))
            {
                var defaultDbConnection = PrivateAddDefaultMandantenConfiguration(serviceBaseUrl, defaultDatabaseConnection);
                if (defaultDbConnection != null)
                {
                    // Add all module URLs as specificly as possible
                    var modulesReg = new RegistryBase(Environment.SpecialFolder.CommonApplicationData, @"TellaLin\TellaLin.ini", "Modules", false);
                    // For each name in KnownModules, a non-empty "<module>Url" value from the
                    // Modules section becomes a module URL of the default entry.
                    foreach (string knownModule in MandantenConfiguration.KnownModules)
                    {
                        var moduleUrl = modulesReg.GetValue(knownModule + "Url", string.Empty);
                        if (!string.IsNullOrEmpty(moduleUrl))
                        {
                            defaultDbConnection.ModuleUrls.Add(new Configuration.ModuleUrl { Module = knownModule, Url = moduleUrl });
                        }
                    }

                    // Add: Domain URL
                    try
                    {
                        var serviceUri = new Uri(defaultDbConnection.ApplicationBaseUrl);
                        // GetComputerDomain throws when the machine is not joined to a domain. The
                        // catch below then leaves only the default entry.
                        var domainName = Domain.GetComputerDomain().Name;
                        if (!string.IsNullOrEmpty(domainName))
                        {
                            var defaultDomainConnection = (MandantenConfiguration)defaultDbConnection.Clone();
                            defaultDomainConnection.CustomerToken = "default_domain";
                            var defaultDomainConnectionHost = string.Equals(serviceUri.Host, domainName, StringComparison.InvariantCultureIgnoreCase) ? domainName : $"{serviceUri.Host}.{domainName}";
                            defaultDomainConnection.ApplicationBaseUrl = new UriBuilder(serviceUri.Scheme, defaultDomainConnectionHost, serviceUri.Port, serviceUri.PathAndQuery).ToString();
                            // The "default_domain" copy is added only when its URL string differs
                            // from the default entry's URL.
                            if (defaultDomainConnection.ApplicationBaseUrl != defaultDbConnection.ApplicationBaseUrl)
                            {
                                MandantenConfigurations.Add(defaultDomainConnection);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }
                }
            }
        }

        /// <summary>
        /// Creates the "default" entry with trailing slashes trimmed from the base URL. It is
        /// padded and added only when no existing entry shares its URL or token. Otherwise it
        /// returns null, and the caller skips the module and domain steps.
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

            if (MandantenConfigurations.All(c =>
                c.ApplicationBaseUrl != defaultDbConnection.ApplicationBaseUrl &&
                c.CustomerToken != defaultDbConnection.CustomerToken))
            {
                defaultDbConnection.ExtendWithEmptyModuleUrls();
                MandantenConfigurations.Add(defaultDbConnection);
                return defaultDbConnection;
            }

            return null;
        }
    }
}
