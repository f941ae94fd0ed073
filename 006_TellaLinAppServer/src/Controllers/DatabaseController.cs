/*
 * Web pages for the database side of the tenant that the request address belongs to. Index and the
 * GET Sanity take the connection string from IMandantenConfigHandler by Request.Url. For every
 * module that has TechModuleInformation, they ask for the integrity of its tables, the version its
 * database holds and whether an update is due. Config reads the tenant's connection from its
 * configuration and writes it back. The POST Sanity calls the module service at the tenant's
 * ApplicationBaseUrl as the technical user to back up and update the database, then leads back to
 * the GET Sanity page.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Infrastructure;
using TellaLin.AppServer.Mappings;
using TellaLin.AppServer.Models;
using TellaLin.AppServer.Resources;
using TellaLin.AppServer.Validators;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    /// <summary>
    /// Database pages of the tenant the request address belongs to: integrity of each module's
    /// tables, the connection (stored in the tenant configuration) and the version check with the
    /// database update.
    /// </summary>
    [Authorize]
    public class DatabaseController : ModuleController<SessionStore, AppSettings>
    {
        public ActionResult Index()
        {
            var model = new DatabaseIntegrityModel();
            try
            {
                // The customer token from the out parameter is discarded; only the connection
                // string is needed here.
                var connectionString = IoC.Kernel.Get<IMandantenConfigHandler>().GetDbConnectionStringByUrl(Request.Url, out _);
                // A null or empty connection string ends the action with the MissingConfiguration
                // text before any module is asked.
                if (string.IsNullOrEmpty(connectionString))
                {
                    model.Exception = Api.MissingConfiguration;
                    return View(model);
                }

                // Each module with a technical part checks the tables of its own database.
                model.ModuleIntegrity = IoC.Kernel.Get<ModuleHelper>().GetModules()
                    .Where(m => m.TechModuleInformation != null)
                    .Select(m => new DatabaseIntegrityModel.Integrity
                    {
                        ModuleKey = m.ModuleKey,
                        Name = m.ModuleName,
                        IntegrityInfos = m.TechModuleInformation.GetDatabaseProvider().CheckDatabaseIntegrity(connectionString)?.ToList()
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                // Any failure, including one from a single module's integrity check, leaves
                // ModuleIntegrity unset and shows one message, because the list is assigned only
                // after every module has been checked.
                TechLogService.LogException(GetType(), ex);
                model.Exception = ex.Message;
            }

            return View(model);
        }

        /// <summary>
        /// The connection of the tenant the request address belongs to; an empty form when there
        /// is none yet.
        /// </summary>
        public ActionResult Config()
        {
            try
            {
                MandantenConfiguration config;
                // A tenant that cannot be found is handed to ToDatabaseConfigurationModel as null.
                // The as cast does the same for a configuration that is not a
                // MandantenConfiguration.
                try
                {
                    config = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(Request.Url) as MandantenConfiguration;
                }
                catch (MandantNotFoundException)
                {
                    config = null;
                }

                return View(config.ToDatabaseConfigurationModel(IoC.Kernel.Get<ModuleHelper>()));
            }
            catch (Exception ex)
            {
                // After a failure, the exception is logged and an empty DatabaseConfigurationModel
                // is shown, with the message as a model error.
                TechLogService.LogException(GetType(), ex);
                ModelState.AddModelError("Exception", ex.Message);
            }

            return View(new DatabaseConfigurationModel());
        }

        /// <summary>
        /// Adds the tenant or, when its token is registered, changes its connection (its module
        /// addresses stay); the page then shows the stored configuration.
        /// </summary>
        [HttpPost]
        public ActionResult Config(DatabaseConfigurationModel model)
        {
            // Errors from the model's own Validate are added to ModelState before IsValid is read,
            // so they block saving just like binding errors.
            foreach (var error in model.Validate())
            {
                ModelState.AddModelError(error.name, error.status);
            }

            if (ModelState.IsValid)
            {
                try
                {
                    var configHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
                    // The configuration is built from the posted form alone: token, application
                    // address, server, database and credentials.
                    var config = new MandantenConfiguration(model.Token, model.ApplicationUrl, model.SqlServer, model.Database, model.UserName, model.Password);

                    // For a token that is already registered, the module URLs are copied from the
                    // stored configuration, because the form does not carry them.
                    if (configHandler.IsCustomerTokenRegistered(model.Token))
                    {
                        config.ModuleUrls = configHandler.GetConfigurationByCustomerToken(model.Token).ModuleUrls;
                        configHandler.EditMandantenConfiguration(config);
                    }
                    else
                    {
                        // An unregistered token is added as a new tenant configuration.
                        configHandler.AddMandantenConfigurationToJsonFile(config);
                    }

                    // ModelState is cleared so the view shows the configuration read back from the
                    // handler rather than the posted values.
                    ModelState.Clear();
                    var saved = configHandler.GetConfigurationByCustomerToken(model.Token) as MandantenConfiguration;
                    return View(saved.ToDatabaseConfigurationModel(IoC.Kernel.Get<ModuleHelper>()));
                }
                catch (Exception ex)
                {
                    TechLogService.LogException(GetType(), ex);
                    ModelState.AddModelError("Exception", ex.Message);
                }
            }

            // After validation errors or a failed save, the posted model is shown again, keeping
            // the user's input.
            return View(model);
        }

        public ActionResult Sanity()
        {
            var configHandler = IoC.Kernel.Get<IMandantenConfigHandler>();
            // The lookup runs before the try, so exceptions from it leave this action. The
            // customer token goes into the model even when no connection exists, and the POST
            // Sanity takes a customerToken.
            var connectionString = configHandler.GetDbConnectionStringByUrl(Request.Url, out var customerToken);

            var model = new DatabaseSanityModel(customerToken);
            if (string.IsNullOrEmpty(connectionString))
            {
                model.Exception = Api.MissingConfiguration;
                return View(model);
            }

            try
            {
                // Each module with a technical part reports the version its database holds and
                // whether one of its updates is due.
                model.ModuleSanity = IoC.Kernel.Get<ModuleHelper>().GetModules()
                    .Where(m => m.TechModuleInformation != null)
                    .Select(m => new DatabaseSanityModel.Sanity
                    {
                        ModuleKey = m.ModuleKey,
                        Name = m.ModuleName,
                        CurrentDatabaseVersion = m.TechModuleInformation.GetDatabaseProvider()?.CurrentDatabaseVersion(connectionString),
                        IsUpdateAvailable = m.TechModuleInformation.GetUpdateServices().Any(s => s != null && s.CheckUpdateVersion(connectionString))
                    })
                    .ToList();
            }
            catch (Exception ex)
            {
                TechLogService.LogException(GetType(), ex);
                model.Exception = ex.Message;
            }

            return View(model);
        }

        /// <summary>
        /// Runs the database update of the tenant through the module service (after a backup when
        /// asked), as the technical user.
        /// </summary>
        [HttpPost]
        public ActionResult Sanity(string customerToken, bool doBackup = false)
        {
            try
            {
                // The configuration is looked up by the posted token, not by the request address.
                var config = IoC.Kernel.Get<IMandantenConfigHandler>().GetConfigurationByCustomerToken(customerToken);
                // The module service client is created for the tenant's ApplicationBaseUrl, and
                // both calls below carry the technical user of that tenant's token.
                var moduleService = new TellaLinInstance(new Uri(config.ApplicationBaseUrl)).CreateModuleService();
                var techUser = AppSettings.CreateTechnicalUser(config.CustomerToken);
                string errorMessage;

                // The backup runs only when doBackup is set. If EvaluateFault returns false for
                // it, the update is not attempted.
                if (doBackup)
                {
                    var backupResponse = StaticServiceCallHelper.SecuredApiCall(() => moduleService.BackupDatabase(new TpModuleService.BackupDatabaseRequest(techUser, config.CustomerToken)), out errorMessage);
                    if (!StaticServiceCallHelper.EvaluateFault(backupResponse?.BackupDatabaseResult, backupResponse != null, ref errorMessage))
                    {
                        ModelState.AddModelError("Exception", Database.UpdateBackupFailed + ": " + errorMessage);
                        // Calling Sanity() instead of redirecting renders the GET page in this
                        // request, so the model error added above stays visible.
                        return Sanity();
                    }
                }

                // EvaluateFault gets the result, whether a response arrived at all, and the error
                // message by ref; false means the update failed.
                var updateResponse = StaticServiceCallHelper.SecuredApiCall(() => moduleService.UpdateDatabase(new TpModuleService.UpdateDatabaseRequest(techUser, config.CustomerToken)), out errorMessage);
                if (!StaticServiceCallHelper.EvaluateFault(updateResponse?.UpdateDatabaseResult, updateResponse != null, ref errorMessage))
                {
                    ModelState.AddModelError("Exception", Database.UpdateFailed + ": " + errorMessage);
                    return Sanity();
                }

                // After a successful update, a redirect loads the sanity page anew with the new
                // versions, and a browser refresh does not post the update again.
                return RedirectToAction("Sanity");
            }
            catch (Exception ex)
            {
                TechLogService.LogException(GetType(), ex);
                ModelState.AddModelError("Exception", ex.Message);
            }

            // Reached only after an exception; the GET page is rendered with the logged error as a
            // model error.
            return Sanity();
        }
    }
}
