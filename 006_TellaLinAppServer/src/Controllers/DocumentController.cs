/*
 * Shows and edits the document store's size limits for the tenant resolved from the request URL.
 * Each action looks up that tenant's database connection string, wraps it in a TellaLinConnection
 * and loads or saves the configuration through the configuration provider taken from the IoC
 * container. Index also reads the size of each folder from the document service to work out free
 * space. The POST of Config saves the limits and then redirects to Index, so the page the user
 * lands on shows the stored values.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.Dao.Documents;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.DocumentService;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers;

[Authorize]
public class DocumentController : BaseController
{
    public ActionResult Index()
    {
        // Starts with an empty model so the view always receives one; the error branches below
        // only set Error on it.
        var model = new Models.DocumentStoreModel();
        try
        {
            var configProvider = IoC.Kernel.Get<IConfigurationProvider>();
            var documentService = IoC.Kernel.Get<IDocumentService>();

            var connectionString = IoC.Kernel.Get<MandantenConfigHandler>().GetDbConnectionStringByUrl(Request.Url, out _);
            if (connectionString != null)
            {
                var conn = new TellaLinConnection(connectionString);
                var config = configProvider.LoadDocumentStoreConfiguration(conn);
                // Largest folders come first; the list is built once because it is both stored on
                // the model and summed below.
                var folderSizes = documentService.GetFolderSizes(conn).OrderByDescending(d => d.FileSize).ToList();
                // FreeDatabaseSizeGB treats FileSize as bytes: the sum is divided by 1024³ before
                // it is subtracted from the limit, and the result is rounded to two decimals. A 10
                // GB limit with folders totalling 2,147,483,648 bytes gives 10 − 2 = 8.00; the
                // value turns negative once usage passes the limit.
                model = new Models.DocumentStoreModel
                {
                    MaxDatabaseSizeGB = config.MaxDatabaseSizeGB,
                    MaxFileSizeMB = config.MaxFileSizeMB,
                    FolderSizes = folderSizes,
                    FreeDatabaseSizeGB = Math.Round(config.MaxDatabaseSizeGB - folderSizes.Sum(f => f.FileSize) / (1024f * 1024 * 1024), 2),
                };
            }
            else
            {
                // A missing connection string for this URL is reported with the same text as an
                // unknown tenant below.
                model.Error = Resources.Api.MissingConfiguration;
            }
        }
        catch (MandantNotFoundException ex)
        {
            model.Error = Resources.Api.MissingConfiguration;
        }
        catch (Exception ex)
        {
            model.Error = ex.Message;
        }
        return View(model);
    }

    [HttpGet]
    public ActionResult Config()
    {
        var model = new Models.DocumentStoreModel();
        try
        {
            var configProvider = IoC.Kernel.Get<IConfigurationProvider>();

            var connectionString = IoC.Kernel.Get<MandantenConfigHandler>().GetDbConnectionStringByUrl(Request.Url, out _);
            if (connectionString != null)
            {
                var conn = new TellaLinConnection(connectionString);
                var config = configProvider.LoadDocumentStoreConfiguration(conn);
                model = new Models.DocumentStoreModel
                {
                    MaxDatabaseSizeGB = config.MaxDatabaseSizeGB,
                    MaxFileSizeMB = config.MaxFileSizeMB,
                };
            }
            else
            {
                model.Error = Resources.Api.MissingConfiguration;
            }
        }
        catch (MandantNotFoundException ex)
        {
            model.Error = Resources.Api.MissingConfiguration;
        }
        catch (Exception ex)
        {
            model.Error = ex.Message;
        }
        return View(model);
    }

    [HttpPost]
    public ActionResult Config(Models.DocumentStoreModel model)
    {
        try
        {
            var configProvider = IoC.Kernel.Get<IConfigurationProvider>();

            var connectionString = IoC.Kernel.Get<MandantenConfigHandler>().GetDbConnectionStringByUrl(Request.Url, out _);
            if (connectionString != null)
            {
                // Both limits are clamped to at least 1, so an input of 0 or −5 is stored as 1;
                // without a connection string nothing is saved and the redirect still happens.
                DocumentStoreConfigurationStub config = new DocumentStoreConfigurationStub
                {
                    MaxDatabaseSizeGB = Math.Max(1, model.MaxDatabaseSizeGB),
                    MaxFileSizeMB = Math.Max(1, model.MaxFileSizeMB),
                };
          
                var conn = new TellaLinConnection(connectionString);
                configProvider.SaveDocumentStoreConfiguration(conn, config);
            }
        }
        catch
        {
            // Fehler sollen hier nicht gemeldet werden. 
        }
        // Reached on success and on any failure alike, so the user always returns to the overview
        // page.
        return RedirectToAction(nameof(DocumentController.Index));
    }
}
