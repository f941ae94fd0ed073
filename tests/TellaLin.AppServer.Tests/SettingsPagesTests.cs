/*
 * Unit tests that call the portal's MVC controllers directly instead of going through a server.
 * The settings are backed by in-memory registries, and the tenants come from a fake handler that
 * holds a single tenant, "acme". xUnit creates a new class instance for each test, so the
 * constructor rebinds fresh objects into the shared IoC kernel before every test. OnRequest gives
 * a controller a fake request address, and controllers that look up the tenant by that address
 * either find acme or find nothing.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Registry;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Controllers;
using TellaLin.AppServer.Models;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Web.Infrastructure;
using Xunit;

namespace TellaLin.AppServer.Tests
{
    /// <summary>
    /// The portal's database, API and update settings pages, with the settings in memory
    /// and the tenants in a list.
    /// </summary>
    public class SettingsPagesTests
    {
        /// <summary>
        /// Holds the one tenant that is added in the constructor; the API setup test reads it back
        /// to see what was saved.
        /// </summary>
        private readonly FakeMandantenConfigHandler tenants = new FakeMandantenConfigHandler();
        private readonly AppSettings appSettings = new AppSettings(new InMemoryRegistry());
        private readonly UpdateSettings updateSettings = new UpdateSettings(new InMemoryRegistry());

        public SettingsPagesTests()
        {
            tenants.Configurations.Add(new FakeMandantenConfiguration { CustomerToken = "acme", ApplicationBaseUrl = "http://srv:8080", ConnectionString = "Data Source=db" });
            // Rebind replaces whatever the static kernel had bound before, so the controllers
            // created in each test see this test's objects.
            IoC.Kernel.Rebind<IMandantenConfigHandler>().ToConstant(tenants);
            IoC.Kernel.Rebind<AppSettings>().ToConstant(appSettings);
            IoC.Kernel.Rebind<UpdateSettings>().ToConstant(updateSettings);
        }

        private static T OnRequest<T>(T controller, string url) where T : Controller
        {
            // The host and port of the URL decide the tenant: acme's application address matches,
            // and other:9000 matches no tenant.
            controller.ControllerContext = new ControllerContext(new FakeHttpContext(new Uri(url)), new RouteData(), controller);
            return controller;
        }

        [Fact]
        public void UpdateSettings_SavedFormIsShownAgainWithTheSavedValues()
        {
            var posted = new UpdateSettingsModel
            {
                UpdateEmailAddress = "updates@example.org",
                SelectedUpdateBehaviour = ((int)UpdateBehaviour.Inform).ToString(),
                UpdateInstallationTime = "04:30",
                SelectedDayOfWeek = ((int)DayOfWeek.Wednesday).ToString(),
                SelectedWeekOfMonth = "2",
                UpdateBackupFolder = "/srv/backups",
                SelectedClientDownloadUrl = "http://srv:8080"
            };

            // A valid post writes the values into updateSettings and then redirects to Index.
            var saved = new UpdateSettingsController().Index(posted);
            Assert.Equal("Index", ((RedirectToRouteResult)saved).RouteValues["action"]);
            Assert.Equal(UpdateBehaviour.Inform, updateSettings.UpdateBehaviour);
            Assert.Equal(DayOfWeek.Wednesday, updateSettings.DayOfWeek);

            // The GET version of Index rebuilds the model from the saved settings; it does not
            // receive the posted object.
            var shown = (UpdateSettingsModel)((ViewResult)new UpdateSettingsController().Index()).Model;
            Assert.Equal(posted.UpdateEmailAddress, shown.UpdateEmailAddress);
            Assert.Equal(posted.SelectedUpdateBehaviour, shown.SelectedUpdateBehaviour);
            Assert.Equal(posted.UpdateInstallationTime, shown.UpdateInstallationTime);
            Assert.Equal(posted.SelectedDayOfWeek, shown.SelectedDayOfWeek);
            Assert.Equal(posted.SelectedWeekOfMonth, shown.SelectedWeekOfMonth);
            Assert.Equal(posted.UpdateBackupFolder, shown.UpdateBackupFolder);
            Assert.Equal(posted.SelectedClientDownloadUrl, shown.SelectedClientDownloadUrl);
            // The download URL choices are an empty entry followed by the tenant's application
            // address.
            Assert.Equal(new[] { "", "http://srv:8080" }, shown.ValidClientDownloadUrls.Select(i => i.Value));
            // The list has eight entries, one more than the seven days of the week.
            Assert.Equal(8, shown.ValidDayOfWeeks.Count);
        }

        [Fact]
        public void UpdateSettings_RefusedFormIsShownAgainAndNothingIsSaved()
        {
            var controller = new UpdateSettingsController();
            // The model error makes ModelState invalid, so the post must show the form again
            // without saving anything.
            controller.ModelState.AddModelError(nameof(UpdateSettingsModel.UpdateEmailAddress), "required");

            var result = (ViewResult)controller.Index(new UpdateSettingsModel { SelectedUpdateBehaviour = "0", UpdateBackupFolder = "/elsewhere" });

            // The redisplayed model gets its three behaviour options filled in again.
            Assert.Equal(3, ((UpdateSettingsModel)result.Model).ValidUpdateBehaviours.Count);
            Assert.NotEqual("/elsewhere", appSettings.BackupFolder);
            // Install is the value a fresh in-memory registry gives, which shows that the posted
            // "0" was not stored.
            Assert.Equal(UpdateBehaviour.Install, updateSettings.UpdateBehaviour);
        }

        [Fact]
        public void DatabaseConfig_EmptyFormIsRefusedFieldByField()
        {
            // A model with no values set gets a separate error for each of the six required
            // fields.
            var result = (ViewResult)new DatabaseController().Config(new DatabaseConfigurationModel());
            var modelState = result.ViewData.ModelState;

            Assert.False(modelState.IsValid);
            foreach (var field in new[] { "Token", "ApplicationUrl", "SqlServer", "Database", "UserName", "Password" })
            {
                Assert.Contains("must not be empty", modelState[field].Errors.Single().ErrorMessage);
            }
        }

        [Fact]
        public void DatabaseSanity_WithoutTenantForTheAddressAsksForConfiguration()
        {
            // No tenant matches other:9000, so the page reports the missing configuration and
            // offers no update token.
            var model = (DatabaseSanityModel)((ViewResult)OnRequest(new DatabaseController(), "http://other:9000/Database/Sanity").Sanity()).Model;

            Assert.Equal(Resources.Api.MissingConfiguration, model.Exception);
            Assert.Empty(model.ModuleSanity);
            Assert.Null(model.CustomerToken);
        }

        [Fact]
        public void ApiSetup_ShowsAndSavesTheTenantsApplicationAddress()
        {
            var shown = (ApiModel)((ViewResult)OnRequest(new ApiSetupController(), "http://srv:8080/ApiSetup").Index()).Model;
            Assert.Equal("http://srv:8080", shown.ApiUrl);

            // Posting a new address returns it in the model and also writes it into acme's
            // configuration.
            var saved = (ApiModel)((ViewResult)OnRequest(new ApiSetupController(), "http://srv:8080/ApiSetup").Index(new ApiModel { ApiUrl = "http://srv:8080/tp" })).Model;
            Assert.Equal("http://srv:8080/tp", saved.ApiUrl);
            Assert.Equal("http://srv:8080/tp", tenants.GetConfigurationByCustomerToken("acme").ApplicationBaseUrl);

            var unknown = (ApiModel)((ViewResult)OnRequest(new ApiSetupController(), "http://other:9000/ApiSetup").Index()).Model;
            Assert.Equal(Resources.Api.MissingConfiguration, unknown.Exception);
        }
    }
}
