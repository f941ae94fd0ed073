/*
 * Edits the update schedule and the update-related settings of the server. The GET action copies
 * values from the kernel's AppSettings and UpdateSettings into string fields of
 * UpdateSettingsModel, formatting numbers with the invariant culture. The POST action parses the
 * fields back the same way and writes them through the settings' setters and properties, so both
 * directions must agree on format. FillLists builds the drop-down choices for both actions, and
 * the POST action calls it again before the form is shown anew.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;
using PrilaVia.Utils.IoC;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Models;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Web.Infrastructure;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    /// <summary>
    /// When and how the update provider updates the server and its modules (UpdateCheck section),
    /// and the update mail address, backup folder and client download address of the application
    /// server settings.
    /// </summary>
    public class UpdateSettingsController : BaseController
    {
        [Authorize]
        public ActionResult Index()
        {
            var appSettings = IoC.Kernel.Get<AppSettings>();
            var updateSettings = IoC.Kernel.Get<Web.Infrastructure.UpdateSettings>();

            var model = new UpdateSettingsModel
            {
                UpdateEmailAddress = appSettings.UpdateEmailAddress,
                SelectedUpdateBehaviour = ((int)updateSettings.UpdateBehaviour).ToString(CultureInfo.InvariantCulture),
                UpdateInstallationTime = updateSettings.UpdateTime.ToString("t", CultureInfo.InvariantCulture),
                SelectedDayOfWeek = ((int)updateSettings.DayOfWeek).ToString(CultureInfo.InvariantCulture),
                SelectedWeekOfMonth = updateSettings.WeekOfMonth.ToString(CultureInfo.InvariantCulture),
                UpdateBackupFolder = appSettings.BackupFolder,
                SelectedClientDownloadUrl = appSettings.ClientDownloadUrl
            };
            // FillLists also offers the current download URL as a choice when it is not empty.
            FillLists(model);

            return View(model);
        }

        [Authorize]
        [HttpPost]
        public ActionResult Index(UpdateSettingsModel model)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    var appSettings = IoC.Kernel.Get<AppSettings>();
                    var updateSettings = IoC.Kernel.Get<Web.Infrastructure.UpdateSettings>();

                    // These setters run before the schedule values are parsed; an exception from
                    // the parsing below does not undo them.
                    appSettings.SetUpdateEmailAddress(model.UpdateEmailAddress);
                    appSettings.SetBackupFolder(model.UpdateBackupFolder);
                    // The empty choice, which stands for this server's address, can arrive as null
                    // after binding; it is stored as an empty string.
                    appSettings.SetClientDownloadUrl(model.SelectedClientDownloadUrl ?? string.Empty);

                    // int.Parse with the invariant culture reverses the GET action's formatting; a
                    // non-numeric value throws and ends in the catch below.
                    updateSettings.UpdateBehaviour = (UpdateBehaviour)int.Parse(model.SelectedUpdateBehaviour, CultureInfo.InvariantCulture);
                    // Only the time of day is posted; it is added to today's date, e.g. "06:15"
                    // gives today at 06:15.
                    updateSettings.UpdateTime = DateTime.Today.Add(TimeSpan.Parse(model.UpdateInstallationTime, CultureInfo.InvariantCulture));
                    // The "every day" choice, -1, is cast to DayOfWeek as it is, although
                    // DayOfWeek has no named value for it.
                    updateSettings.DayOfWeek = (DayOfWeek)int.Parse(model.SelectedDayOfWeek, CultureInfo.InvariantCulture);
                    updateSettings.WeekOfMonth = int.Parse(model.SelectedWeekOfMonth, CultureInfo.InvariantCulture);

                    // A redirect after a successful save lets the GET action show the stored
                    // values.
                    return RedirectToAction("Index");
                }
                catch (Exception ex)
                {
                    TechLogService.LogException(GetType(), ex);
                    ModelState.AddModelError("Exception", ex.Message);
                }
            }

            // The lists are rebuilt before the form is shown again, both after a failed save and
            // when validation fails.
            FillLists(model);
            return View(model);
        }

        /// <summary>
        /// The choices of the drop-downs, keyed by number (the behaviour's names have aliases). -1 as
        /// day and 0 as week stand for every day and every week (see UpdateSettings.UpdateDay).
        /// </summary>
        private static void FillLists(UpdateSettingsModel model)
        {
            // The values are the enum numbers as invariant strings, so they match
            // SelectedUpdateBehaviour as the GET action sets it.
            model.ValidUpdateBehaviours = new List<SelectListItem>
            {
                new SelectListItem { Value = ((int)UpdateBehaviour.Inform).ToString(CultureInfo.InvariantCulture), Text = Resources.UpdateSettings.UpdateBehaviour_Inform },
                new SelectListItem { Value = ((int)UpdateBehaviour.Download).ToString(CultureInfo.InvariantCulture), Text = Resources.UpdateSettings.UpdateBehaviour_Download },
                new SelectListItem { Value = ((int)UpdateBehaviour.Install).ToString(CultureInfo.InvariantCulture), Text = Resources.UpdateSettings.UpdateBehaviour_Install }
            };

            model.ValidDayOfWeeks = new List<SelectListItem> { new SelectListItem { Value = "-1", Text = Resources.UpdateSettings.UpdateDay_Every } };
            // After the "every day" entry come the seven days in enum order, Sunday (0) to
            // Saturday (6), named in the current UI culture.
            model.ValidDayOfWeeks.AddRange(Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>()
                .Select(d => new SelectListItem { Value = ((int)d).ToString(CultureInfo.InvariantCulture), Text = CultureInfo.CurrentUICulture.DateTimeFormat.GetDayName(d) }));

            // 0 means every week of the month; 1 to 4 mean that one week of the month.
            model.ValidWeekOfMonths = new List<SelectListItem>
            {
                new SelectListItem { Value = "0", Text = Resources.UpdateSettings.UpdateWeek_Every },
                new SelectListItem { Value = "1", Text = Resources.UpdateSettings.UpdateWeek_First },
                new SelectListItem { Value = "2", Text = Resources.UpdateSettings.UpdateWeek_Second },
                new SelectListItem { Value = "3", Text = Resources.UpdateSettings.UpdateWeek_Thrid },
                new SelectListItem { Value = "4", Text = Resources.UpdateSettings.UpdateWeek_Fourth }
            };

            // The clients are given this server's address (empty) or one of the tenants' addresses.
            var urls = new List<string> { string.Empty };
            // A null result from GetAllMandantenConfigs adds no tenant addresses instead of
            // throwing.
            urls.AddRange(IoC.Kernel.Get<IMandantenConfigHandler>().GetAllMandantenConfigs()?.Select(c => c.ApplicationBaseUrl) ?? Enumerable.Empty<string>());
            // The stored choice is added so that it stays selectable even when it matches no
            // tenant address.
            if (!string.IsNullOrEmpty(model.SelectedClientDownloadUrl))
            {
                urls.Add(model.SelectedClientDownloadUrl);
            }

            // Null addresses are dropped and duplicates merged, e.g. a stored URL equal to a
            // tenant's address appears only once.
            model.ValidClientDownloadUrls = urls.Where(u => u != null).Distinct().Select(u => new SelectListItem { Value = u, Text = u }).ToList();
        }
    }
}
