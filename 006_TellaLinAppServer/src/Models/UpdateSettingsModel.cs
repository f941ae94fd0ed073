/*
 * Form model for update settings. Each Selected string is paired with a list of SelectListItem
 * options for behaviour, client download URL, day of week and week of month.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  #region Using

  #endregion

  public class UpdateSettingsModel : BaseModel<SessionStore>
  {
    #region Fields

    #endregion

    /// <summary>
    /// The only required field, and the address gets no format check.
    /// </summary>
    [Required]
    [Display(ResourceType = typeof(Resources.UpdateSettings), Name = "UpdateAddress")]
    public string UpdateEmailAddress { get; set; }

    public string SelectedUpdateBehaviour { get; set; }

    public List<SelectListItem> ValidUpdateBehaviours { get; set; }

    /// <summary>
    /// The installation time is kept as a string, so the model enforces no time format.
    /// </summary>
    [DisplayFormat(ApplyFormatInEditMode = true)]
    public string UpdateInstallationTime { get; set; }


    public List<SelectListItem> ValidClientDownloadUrls { get; set; }

    public string SelectedClientDownloadUrl { get; set; }

    public string SelectedDayOfWeek  { get; set; }

    public List<SelectListItem> ValidDayOfWeeks { get; set; }

    public string SelectedWeekOfMonth { get; set; }

    public List<SelectListItem> ValidWeekOfMonths { get; set; }

    [Display(ResourceType = typeof(Resources.UpdateSettings), Name = "UpdateBackupFolder")]
    public string UpdateBackupFolder { get; set; }
  }
}
