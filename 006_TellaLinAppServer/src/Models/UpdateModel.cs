/*
 * Update page model that carries only a customer token.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Resources;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class UpdateModel : BaseModel<SessionStore>
  {
    public string CustomerToken { get; set; }
  }
}
