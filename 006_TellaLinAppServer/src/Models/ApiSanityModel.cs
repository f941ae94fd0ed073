/*
 * View model pairing a sequence of SanityCheck results with a base URL.
 */
using System.Collections.Generic;
using TellaLin.AppServer.Core;
using TellaLin.Core.Wcf.Client.Sanity;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class ApiSanityModel : BaseModel<SessionStore>
  {
    public IEnumerable<SanityCheck> SanityChecksDictionary { get; set; }

    public string BaseUrl { get; set; }
  }
}
