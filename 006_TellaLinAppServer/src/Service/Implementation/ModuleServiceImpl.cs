/*
 * Exposes the application server's module operations: it lists installed modules, reports module
 * and server updates, resolves user permissions, and registers, initializes, updates and backs up
 * mandant databases. Dependencies come from the constructor or the IoC container, and mandant
 * configurations are looked up by customer token through the config handler. Database updates run
 * through update services that GetUpdateServices collects and RunUpdates applies repeatedly until
 * none remain. A static lock and a shared static list mark a running update, so mandant
 * initialization, updates and backups are serialized across all instances. Most administrative
 * calls first pass CheckLocalCall, which rejects clients whose resolved IP is not in the
 * configured local list.
 */
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Logging;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Xml;
using TellaLin.AppServer.Entities;
using TellaLin.AppServer.Exceptions;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Mappings;
using TellaLin.AppServer.Resources;
using TellaLin.AppServer.Services;
using static TellaLin.Business.Factory;
using TellaLin.Common.DataAccess;
using TellaLin.Dao.Settings;
using TellaLin.Dao.Users;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.ModuleProvider;
using TellaLin.Interfaces.UserService;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Module.Infrastructure.UpdateService;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Service.Implementation
{
  public class ModuleServiceImpl : IModuleService
  {
    /// <summary>
    /// Shared by every instance; InitializeMandant, InitializeMandant2, UpdateDatabase and
    /// BackupDatabase run their work inside it, so only one of them proceeds at a time.
    /// </summary>
    private static readonly object UpdateLock = new object();
    /// <summary>
    /// Non-null only while an update sequence is in progress, which makes the initialization calls
    /// and UpdateDatabase answer UpdateAlreadyRunning; each of those methods resets it to null in
    /// its finally block.
    /// </summary>
    private static List<IUpdateService> currentUpdates;
    private readonly ModuleHelper moduleHelper;

    /// <summary>
    /// Passes nulls so that each of the four dependencies is resolved from the IoC container.
    /// </summary>
    public ModuleServiceImpl()
      : this(null, null, null, null)
    {
    }

    public ModuleServiceImpl(IInternalAuthentication internalAuthentication, IModuleUpdateProvider moduleUpdateProvider, IServerUpdateProvider serverUpdateProvider, ITechLogService techLogService)
    {
      Authentication = internalAuthentication ?? IoC.Kernel.Get<IInternalAuthentication>();
      TechLogService = techLogService ?? IoC.Kernel.Get<ITechLogService>();
      ModuleUpdateProvider = moduleUpdateProvider ?? IoC.Kernel.Get<IModuleUpdateProvider>();
      ServerUpdateProvider = serverUpdateProvider ?? IoC.Kernel.Get<IServerUpdateProvider>();
      // The config handler and module helper are always resolved from the container, whatever the
      // caller passes in.
      MandantenConfigHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
      moduleHelper = IoC.Kernel.Get<ModuleHelper>();
    }

    private IInternalAuthentication Authentication { get; }

    private ITechLogService TechLogService { get; }

    private IModuleUpdateProvider ModuleUpdateProvider { get; }

    private IServerUpdateProvider ServerUpdateProvider { get; }

    protected IMandantenConfigHandler MandantenConfigHandler { get; set; }

    /// <summary>
    /// Returns installed modules flagged Ui or Agent, localized for the given culture; a null
    /// culture falls back to "en", and an unknown culture name makes the CultureInfo constructor
    /// throw.
    /// </summary>
    public TellaLinModule[] GetUIModulesList(string culture)
    {
      if (culture == null)
        culture = "en";
      var ci = new CultureInfo(culture);
      return ModuleUpdateProvider.GetInstalledModules().Where(m => m.ModuleType.HasFlag(TellaLin.Enums.Modules.ModuleType.Ui) || m.ModuleType.HasFlag(TellaLin.Enums.Modules.ModuleType.Agent))
        .Select(m => m.ToTellaLinModule(ci)).ToArray();
    }

    /// <summary>
    /// Same shape as GetUIModulesList, but the filter is the Desktop flag.
    /// </summary>
    public TellaLinModule[] GetClientModulesList(string culture)
    {
      if (culture == null)
        culture = "en";
      var ci = new CultureInfo(culture);
      return ModuleUpdateProvider.GetInstalledModules().Where(m => m.ModuleType.HasFlag(TellaLin.Enums.Modules.ModuleType.Desktop))
        .Select(m => m.ToTellaLinModule(ci)).ToArray();
    }

    /// <summary>
    /// Local callers only; lists modules whose state is NeedApplicationUpdate, using a fresh
    /// ModuleHelper from the container rather than the cached field.
    /// </summary>
    public TellaLinModule[] GetModuleUpdates(string culture)
    {
      CheckLocalCall();

      if (culture == null)
        culture = "en";
      var ci = new CultureInfo(culture);
      return
        IoC.Kernel.Get<ModuleHelper>().GetModules().Where(m => m.ModuleState == ModuleState.NeedApplicationUpdate).Select(m => m.ToTellaLinModule(ci))
          .ToArray();
    }

    /// <summary>
    /// Returns null when no server update is available; otherwise it pairs the online version with
    /// this assembly's own version so the caller can compare them.
    /// </summary>
    public TellaLinServer GetServerUpdate(string culture)
    {
      CheckLocalCall();

      if (!ServerUpdateProvider.IsUpdateAvailable(out var updateInfo))
        return null;

      return new TellaLinServer()
      {
        DownloadUri = updateInfo.DownloadUrl,
        InformationUri = updateInfo.InfoUrl,
        OnlineVersion = updateInfo.Version,
        Version = GetType().Assembly.GetName().Version.ToString()
      };
    }

    /// <summary>
    /// Builds an XML element of icon links for modules flagged Ui or Api; note that this filter
    /// uses Api where GetUIModulesList uses Agent.
    /// </summary>
    public XmlElement GetUIModulesHtml(string culture)
    {
      if (culture == null)
        culture = "en";
      var ci = new CultureInfo(culture);
      var modules = ModuleUpdateProvider.GetInstalledModules().Where(m => m.ModuleType.HasFlag(TellaLin.Enums.Modules.ModuleType.Ui) || m.ModuleType.HasFlag(TellaLin.Enums.Modules.ModuleType.Api))
          .Select(m => m.ToTellaLinModule(ci));
      var html = "";
      var iconHtml =
        "<div class=\"moduleIcon\"> <a href = \"{0}\" title=\"{1}\"> <img src = \"{2}\" alt = \"{1}\" /> </a> </div>";
      // Modules without an icon are skipped. Each value is XML-escaped, so characters such as & or
      // quotes in a name do not break the markup that XmlDocument parses below.
      foreach (var module in modules.Where(m => !string.IsNullOrEmpty(m.Icon)))
      {
        html += string.Format(iconHtml, System.Security.SecurityElement.Escape(module.StartupUri), System.Security.SecurityElement.Escape(module.Name), System.Security.SecurityElement.Escape(module.Icon));
      }

      var doc = new XmlDocument();
      // The outer div gives the document one root element even when no module qualifies, for
      // example an empty list yields an empty moduleList div.
      html = "<div class=\"moduleList\">" + html + "</div>";
      doc.Load(new StringReader(html));
      return doc.DocumentElement;
    }

    /// <summary>
    /// Permissions are the union of allowed functions from every installed tech module, evaluated
    /// against the user's rights rendered as a string.
    /// </summary>
    public string[] GetPermissionsForUser(out TpFault fault, string customerToken, string logonName)
    {
      var modules = IoC.Kernel.Get<ITechModuleProvider>().GetInstalledModules();

      // The authentication carries only the customer token and logon name plus the current UI
      // culture; no password is supplied.
      var authentication = new TpAuthentication(Thread.CurrentThread.CurrentUICulture.Name, customerToken, logonName, null, null);

      var connection = Authentication.MapTellaLinConnection(authentication, out fault);

      // A mapping fault or a missing connection returns null and leaves that fault for the caller.
      if (fault != null || connection == null)
        return null;

      string[] permissions = null;

      // If loading the user fails, the exception is logged, the fault returned by the safe call
      // replaces the out value, and permissions stays null.
      fault = ServiceHelper.ExecuteSafeCall(exc => { TechLogService.LogException(typeof(ModuleServiceImpl), exc); }, () =>
      {
        var userService = IoC.Kernel.Get<IUserService>();
        var id = userService.EvaluateUserId(connection, logonName);
        var user = userService.LoadUser(connection, id);
        permissions = modules.SelectMany(m => m.EvaluateAllowedFunctions(user.Rights.ToString())).ToArray();
      });

      return permissions;
    }

    /// <summary>
    /// Initializes a mandant by running pending database updates and, on an empty user table,
    /// creating the first admin account. The lock and currentUpdates keep it from overlapping with
    /// another update run.
    /// </summary>
    public TpFault InitializeMandant(TpAuthentication authentication, string userName, string email)
    {
      lock (UpdateLock)
      {
        if (currentUpdates != null)
          return new TpFault(Resources.Database.UpdateAlreadyRunning);

        try
        {
          CheckLocalCall();
          // Re-initializing the handler before the lookup means the customer token is resolved
          // against freshly loaded configuration.
          MandantenConfigHandler.Initialize();
          var mandantenConfiguration = MandantenConfigHandler.GetConfigurationByCustomerToken(authentication.CustomerToken);

          if (mandantenConfiguration == null)
          {
            return TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoDatabaseConnection);
          }

          currentUpdates = GetUpdateServices(mandantenConfiguration.ConnectionString);
          // When no update is pending the method returns success at once, skipping user creation
          // and the auto-registration settings below.
          if (!currentUpdates.Any())
            return null;

          RunUpdates(currentUpdates, mandantenConfiguration.CustomerToken);

          var connection = new TellaLinConnection(mandantenConfiguration.ConnectionString);

          // A user is created only when the search for non-deleted users finds none, so repeated
          // calls do not add further admins.
          var createUser = UserService.SearchUsers(connection, new UserSearchStub() { UserFiltering = UserFiltering.NoDeletedUsers, IsUserDeleted = null }).Count == 0;
          if (createUser)
          {
            // The login comes from the authentication's TpUser, and the already hashed password is
            // stored as given.
            IUser user = UserService.CreateUser(connection, authentication.TpUser, new[] { "Tp" }, UserRights.Admin);
            user.Md5PassHash = authentication.TpHashedPwd;
            user.UserName = userName;
            user.Email = email;
            UserService.SaveUser(connection, user);
          }

          // Auto-registration is switched off, new users default to no rights, and automatic
          // licensing is on.
          var autoRegistration = new AutoregistrationStub() { DefaultUserRights = UserRights.None, IsAutomaticLicensing = true, IsAutoregistrationAllowed = false };
          IoC.Kernel.Get<IConfigurationProvider>().SaveAutoRegistration(connection, autoRegistration);
        }
        catch (Exception exc)
        {
          // Any exception, including a rejected non-local call, is logged and returned as a fault
          // instead of being rethrown.
          IoC.TechLogService.LogException(GetType(), exc);
          return new TpFault(exc);
        }
        finally
        {
          currentUpdates = null;
        }
      }
      return null;
    }

    /// <summary>
    /// Variant of InitializeMandant that builds the admin user from a name and a plain password and
    /// returns that user's profile. A null result with a null fault means success without a new
    /// user, either because no update was pending or because users already existed.
    /// </summary>
    public UserProfileDto InitializeMandant2(out TpFault fault, TpAuthentication authentication, string firstName, string lastName,
      string email, string password)
    {
      UserProfileDto returnValue = null;
      lock (UpdateLock)
      {
        if (currentUpdates != null)
        {
          fault = new TpFault(Resources.Database.UpdateAlreadyRunning);
          return null;
        }

        try
        {
          CheckLocalCall();
          MandantenConfigHandler.Initialize();
          var mandantenConfiguration = MandantenConfigHandler.GetConfigurationByCustomerToken(authentication.CustomerToken);

          if (mandantenConfiguration == null)
          {
            fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoDatabaseConnection);
            return null;
          }

          currentUpdates = GetUpdateServices(mandantenConfiguration.ConnectionString);
          if (!currentUpdates.Any())
          {
            fault = null;
            return null;
          }

          RunUpdates(currentUpdates, mandantenConfiguration.CustomerToken);

          var connection = new TellaLinConnection(mandantenConfiguration.ConnectionString);

          var createUser = UserService.SearchUsers(connection, new UserSearchStub() { UserFiltering = UserFiltering.NoDeletedUsers, IsUserDeleted = null }).Count == 0;
          if (createUser)
          {
            // The login name is lowercased "first.last"; for example "Ada" and "Lovelace" give
            // "ada.lovelace", while UserName below becomes "Ada Lovelace".
            var userName = (firstName + "." + lastName).ToLower();
            IUser user = UserService.CreateUser(connection, userName, new[] { "Tp" }, UserRights.Admin);
            // The plain password is hashed here before it is stored.
            user.Md5PassHash = Md5Crypt.ComputeHash(password);
            user.FirstName = firstName;
            user.LastName = lastName;
            user.UserName = firstName + " " + lastName;
            user.Email = email;
            returnValue = UserService.SaveUser(connection, user).ToUserProfileDto();
          }

          var autoRegistration = new AutoregistrationStub() { DefaultUserRights = UserRights.None, IsAutomaticLicensing = true, IsAutoregistrationAllowed = false };
          IoC.Kernel.Get<IConfigurationProvider>().SaveAutoRegistration(connection, autoRegistration);
          fault = null;
          return returnValue;
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(GetType(), exc);
          fault = new TpFault(exc);
          return null;
        }
        finally
        {
          currentUpdates = null;
        }
      }
    }

    /// <summary>
    /// The local-call check runs inside the safe call, so a non-local caller gets a fault and false
    /// rather than an exception.
    /// </summary>
    public bool IsMandantRegistered(out TpFault fault, TpAuthentication authentication)
    {
      var isRegistered = false;
      fault = ServiceHelper.ExecuteSafeCall(exc => { TechLogService.LogException(typeof(ModuleServiceImpl), exc); }, () =>
      {
        CheckLocalCall();
        isRegistered = MandantenConfigHandler.IsCustomerTokenRegistered(authentication.CustomerToken);
      });
      return isRegistered;
    }

    /// <summary>
    /// Registers a new mandant configuration after verifying a local call, the "core@administrate"
    /// right and a technical account, in that order.
    /// </summary>
    public TpFault AddMandantToTellaLin(TpAuthentication authentication, string token, string applicationUrl, string dbServer, string dbUser, string dbPassword, string database)
    {
      return ServiceHelper.ExecuteSafeCall(exc => { TechLogService.LogException(typeof(ModuleServiceImpl), exc); }, () =>
      {
        CheckLocalCall();
        // check access
        Authentication.Evaluate(authentication, out var authFault, "core@administrate");
        if (authFault != null)
          throw new FaultException(authFault.Message);

        if (!Authentication.IsTechnicalAccount)
          throw new TechnicalAccountRequiredException();

        // A token that is already registered is rejected, so an existing configuration is never
        // overwritten.
        if (MandantenConfigHandler.IsCustomerTokenRegistered(token))
        {
          throw new FaultException("Database is already registered");
        }

        var config = new MandantenConfiguration(token, applicationUrl, dbServer, database, dbUser, dbPassword);
        MandantenConfigHandler.AddMandantenConfigurationToJsonFile(config);
      });
    }

    /// <summary>
    /// An empty token is an error, but an unknown token or a mandant without a connection string
    /// ends quietly with no fault, before access is evaluated.
    /// </summary>
    public TpFault RemoveMandantFromTellaLin(TpAuthentication authentication)
    {
      return ServiceHelper.ExecuteSafeCall(exc => { TechLogService.LogException(typeof(ModuleServiceImpl), exc); }, () =>
      {
        CheckLocalCall();
        if (string.IsNullOrEmpty(authentication.CustomerToken))
        {
          throw new FaultException("Customer token is empty");
        }

        try
        {
          var mandant = MandantenConfigHandler.GetConfigurationByCustomerToken(authentication.CustomerToken);
          if (mandant == null || string.IsNullOrEmpty(mandant.ConnectionString))
            return;
        }
        catch (MandantNotFoundException)
        {
          return;
        }

        // check access
        Authentication.Evaluate(authentication, out var authFault, "core@administrate");
        if (authFault != null)
          throw new FaultException(authFault.Message);

        if (!Authentication.IsTechnicalAccount)
          throw new TechnicalAccountRequiredException();

        // Reached only for an existing mandant and an authorized technical account.
        MandantenConfigHandler.DeleteMandantenConfiguration(authentication.CustomerToken);
      });
    }


    /// <summary>
    /// Answers whether any targeted mandant database has a pending update; a non-empty customer
    /// token targets one mandant, otherwise all configured mandants are checked.
    /// </summary>
    public bool IsDatabaseUpdateAvailable(out TpFault fault, TpAuthentication authentication, string customerToken)
    {
      try
      {
        CheckLocalCall();

        Authentication.Evaluate(authentication, out var authFault, "core@administrate");
        if (authFault != null)
          throw new FaultException(authFault.Message);

        if (!Authentication.IsTechnicalAccount)
          throw new TechnicalAccountRequiredException();

        List<IMandantenConfiguration> mandanten;
        if (!string.IsNullOrEmpty(customerToken))
        {
          mandanten = new List<IMandantenConfiguration>(1);
          mandanten.Add(MandantenConfigHandler.GetConfigurationByCustomerToken(customerToken));
        }
        else
          mandanten = MandantenConfigHandler.GetAllMandantenConfigs();

        // Mandants that share a connection string, compared case-insensitively, are checked once;
        // for example two tokens pointing to the same database only trigger one version check.
        var allUniqueMandanten = mandanten.DistinctBy(c => c.ConnectionString.ToLowerInvariant()).ToList();

        fault = null;
        foreach (var mandant in allUniqueMandanten)
        {
          if (mandant == null)
          {
            fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.NoDatabaseConnection);
            return false;
          }

          // Returns true at the first database with a pending update, without checking the rest.
          if (GetUpdateServices(mandant.ConnectionString).Any())
            return true;
        }

        return false;
      }
      catch (Exception e)
      {
        IoC.TechLogService.LogException(GetType(), e);
        fault = new TpFault(e);
        return false;
      }
    }

    /// <summary>
    /// Runs all pending updates for one mandant or for all unique databases, and reports through
    /// didRunUpdates whether any update was applied.
    /// </summary>
    public TpFault UpdateDatabase(TpAuthentication authentication, string customerToken, out bool didRunUpdates)
    {
      didRunUpdates = false;
      if (currentUpdates != null)
        return new TpFault(Resources.Database.UpdateAlreadyRunning);

      lock (UpdateLock)
      {
        try
        {
          CheckLocalCall();

          Authentication.Evaluate(authentication, out var authFault, "core@administrate");
          if (authFault != null)
            throw new FaultException(authFault.Message);

          if (!Authentication.IsTechnicalAccount)
            throw new TechnicalAccountRequiredException();

          List<IMandantenConfiguration> mandanten;
          if (!string.IsNullOrEmpty(customerToken))
          {
            mandanten = new List<IMandantenConfiguration>(1);
            mandanten.Add(MandantenConfigHandler.GetConfigurationByCustomerToken(customerToken));
          }
          else
            mandanten = MandantenConfigHandler.GetAllMandantenConfigs();

          var allUniqueMandanten = mandanten.DistinctBy(c => c.ConnectionString.ToLowerInvariant()).ToList();
          // currentUpdates is reassigned for each database, so during a run it holds the list for
          // the database currently being updated.
          foreach (var mandant in allUniqueMandanten)
          {
            currentUpdates = GetUpdateServices(mandant.ConnectionString);
            if (currentUpdates.Any())
            {
              RunUpdates(currentUpdates, mandant.CustomerToken);
              // Becomes true as soon as at least one database had updates, even if a later
              // database throws and the call ends in a fault.
              didRunUpdates = true;
            }
          }

          return null;
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(GetType(), exc);
          return new TpFault(exc);
        }
        finally
        {
          currentUpdates = null;
        }
      }
    }

    /// <summary>
    /// Writes a copy-only full SQL Server backup of each targeted unique database through SMO,
    /// holding the update lock so backups and updates do not run at the same time.
    /// </summary>
    public TpFault BackupDatabase(TpAuthentication authentication, string customerToken)
    {
      lock (UpdateLock)
      {
        try
        {
          CheckLocalCall();

          Authentication.Evaluate(authentication, out var authFault, "core@administrate");
          if (authFault != null)
            throw new FaultException(authFault.Message);

          if (!Authentication.IsTechnicalAccount)
            throw new TechnicalAccountRequiredException();

          var settings = IoC.Kernel.Get<Configuration.AppSettings>();
          List<IMandantenConfiguration> mandanten;
          if (!string.IsNullOrEmpty(customerToken))
          {
            mandanten = new List<IMandantenConfiguration>(1);
            mandanten.Add(MandantenConfigHandler.GetConfigurationByCustomerToken(customerToken));
          }
          else
            mandanten = MandantenConfigHandler.GetAllMandantenConfigs();

          var allUniqueMandanten = mandanten.DistinctBy(c => c.ConnectionString.ToLowerInvariant()).ToList();
          foreach (var mandant in allUniqueMandanten)
          {
            var bkp = new Backup();
            var conn = new TellaLinConnection(mandant.ConnectionString);
            bkp.Action = BackupActionType.Database;
            bkp.BackupSetDescription = "BackUp of:" + conn.DatabaseName + "on" + DateTime.Now.ToShortDateString();
            bkp.BackupSetName = "FullBackUp";
            bkp.Database = conn.DatabaseName;
            // A copy-only backup leaves the database's regular backup sequence unchanged.
            bkp.CopyOnly = true;
            // The file name is the date plus the database name, for example 20240101_MyDb.bak, so
            // backups on the same day use the same path.
            BackupDeviceItem devices = new BackupDeviceItem(Path.Combine(settings.BackupFolder, $"{TimeHelper.Today:yyyyMMdd}_{conn.DatabaseName}.bak"), DeviceType.File);
            bkp.Devices.Add(devices);
            // Connects with the server name and SQL credentials taken from the mandant's
            // connection string.
            var srvr = new Server(new ServerConnection(conn.ServerName, conn.UserName, conn.Password));
            bkp.SqlBackup(srvr);
          }

          return null;
        }
        catch (Exception exc)
        {
          IoC.TechLogService.LogException(GetType(), exc);
          return new TpFault(exc);
        }
      }
    }

    /// <summary>
    /// Collects the update services whose version check reports an update as needed for this
    /// connection. Updates of the module keyed TpCoreDb take priority: if any of them apply, only
    /// those are returned, otherwise updates from all modules are returned ordered by module key.
    /// </summary>
    private List<IUpdateService> GetUpdateServices(string connectionString)
    {
      // The version cache for this connection is reset first, so the checks below do not reuse
      // versions read before earlier updates.
      AuditTrailHelper.ResetVersionCache(connectionString, null);
      var updates = moduleHelper.GetModules().Where(mod => mod.ModuleKey == "TpCoreDb").Where(mod => mod.TechModuleInformation != null).SelectMany(mod => mod.TechModuleInformation.GetUpdateServices()).Where(update => (update != null) && update.CheckUpdateVersion(connectionString)).ToList();
      if (updates.Any())
        return updates;

      updates = moduleHelper.GetModules().OrderBy(mod => mod.ModuleKey).Where(mod => mod.TechModuleInformation != null).SelectMany(mod => mod.TechModuleInformation.GetUpdateServices()).Where(update => (update != null) && update.CheckUpdateVersion(connectionString)).ToList();
      return updates;
    }

    /// <summary>
    /// Applies each update in order, then asks for pending updates again and recurses. This is how
    /// non-core module updates run after the core database updates that GetUpdateServices returns
    /// first. It ends once no update reports itself as needed.
    /// </summary>
    private void RunUpdates(List<IUpdateService> updates, string customerToken)
    {
      // The connection string is looked up again through the customer token rather than taken from
      // the caller.
      var mandant = MandantenConfigHandler.GetConfigurationByCustomerToken(customerToken);
      var connectionString = mandant.ConnectionString;
      foreach (var update in updates)
      {
        update.DoUpdate(connectionString);
      }

      var tmp = GetUpdateServices(connectionString);
      if (tmp.Any())
        RunUpdates(tmp, customerToken);
    }

    /// <summary>
    /// Resolves the caller's IP from the WCF remote endpoint, substituting the last X-Forwarded-For
    /// entry when the request came through a local proxy.
    /// </summary>
    private string GetClientIp()
    {
      var incomingMessageProperties = ServiceOperationContext.IncomingMessageProperties;
      RemoteEndpointMessageProperty remoteEndpointMessageProperty = null;
      if (incomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out var remoteEndpointProperty))
        remoteEndpointMessageProperty = remoteEndpointProperty as RemoteEndpointMessageProperty;

      var remoteIp = remoteEndpointMessageProperty?.Address;
      var ip = remoteIp;

      // a forwarded address is only taken from a proxy that itself connects from a local address
      var appSettings = IoC.Kernel.Get<Configuration.AppSettings>();
      // The header is used only when no remote address is known or the direct peer is itself one
      // of the configured local IPs.
      if ((string.IsNullOrEmpty(remoteIp) || appSettings.LocalIps.Contains(remoteIp))
          && incomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out var requestProperty))
      {
        var property = requestProperty as HttpRequestMessageProperty;
        var forwardedFor = property?.Headers["X-Forwarded-For"];
        if (!string.IsNullOrEmpty(forwardedFor))
        {
          // Only the last comma-separated entry, the hop added by the local proxy, is used; for a
          // header "A, B" the result is "B", and a blank last entry keeps the remote address.
          var lastHop = forwardedFor.Split(',').Last().Trim();
          if (!string.IsNullOrEmpty(lastHop))
            ip = lastHop;
        }
      }
      TechLogService.LogMethodResult(this.GetType(), "GetClientIp : " + ip);
      return ip;
    }

    /// <summary>
    /// Throws when the resolved client IP is not in the configured local list; if no IP can be
    /// determined the call is let through. Callers wrap it so the exception becomes a fault.
    /// </summary>
    private void CheckLocalCall()
    {
      var appSettings = IoC.Kernel.Get<Configuration.AppSettings>();
      var clientIp = GetClientIp();
      if (!string.IsNullOrEmpty(clientIp))
      {
        if (!appSettings.LocalIps.Contains(clientIp))
        {
          // The rejected address is included in both the log entry and the exception message.
          var message = "API call is only allowed from local ip address. Used ip address: " + clientIp;

          TechLogService.LogError(this.GetType(), message);
          throw new Exception(message);
        }
      }
    }
  }
}
