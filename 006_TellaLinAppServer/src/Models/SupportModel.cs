/*
 * Models for a support request. The form holds a required time span, user, request text and
 * signature, plus option lists for the first two. A protocol record keeps text, signature, and
 * start and end times. The result holds a new password and a time span text.
 */
using System;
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

  [Serializable]
  public class SupportModel : BaseModel<SessionStore>
  {
    #region Fields

    #endregion

    [Required]
    public string SelectedTimeSpan { get; set; }

    [Required]
    public string SelectedUser { get; set; }

    public List<SelectListItem> TimeSpanList { get; set; }

    public List<SelectListItem> UserList { get; set; }

    /// <summary>
    /// Required rejects empty and whitespace-only text; AllowEmptyStrings = false is already the
    /// default.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string RequestText { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Signature { get; set; }

    public string Error { get; set; }
    #region Properties
    #endregion

    #region Constructors

    #endregion
  }

  [Serializable]
  public class SupportProtocolModel
  {
    public string RequestText { get; set; }

    public string Signature { get; set; }

    public string StartTime { get; set; }

    public string EndTime { get; set; }
  }

  [Serializable]
  public class SupportResultModel
  {
    public string NewPassword { get; set; }

    public string TimeSpanText { get; set; }
  }
}
