/*
 * View model listing integrity results per module; each entry holds the module key, a name and
 * that module's IIntegrityInfo items.
 */
using System.Collections.Generic;
using TellaLin.AppServer.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class DatabaseIntegrityModel : BaseModel<SessionStore>
  {
    public IEnumerable<Integrity> ModuleIntegrity { get; set; }

    public class Integrity
    {
      public string ModuleKey { get; set; }

      public string Name { get; set; }

      public IEnumerable<IIntegrityInfo> IntegrityInfos { get; set; }
    }
  }
}
