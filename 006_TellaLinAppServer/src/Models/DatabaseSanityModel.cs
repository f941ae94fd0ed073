/*
 * View model for the database version checks of one customer token, with one Sanity entry per
 * module.
 */
using System.Collections.Generic;
using TellaLin.AppServer.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class DatabaseSanityModel : BaseModel<SessionStore>
  {
    public DatabaseSanityModel(string customerToken)
    {
      // Starts as an empty array so views can enumerate it before any entries are set.
      ModuleSanity = new Sanity[] { };
      CustomerToken = customerToken;
    }

    public IEnumerable<Sanity> ModuleSanity { get; set; }
    public string CustomerToken { get; }

    public class Sanity
    {
      public string ModuleKey { get; set; }

      public string Name { get; set; }

      public IAppVersion CurrentDatabaseVersion { get; set; }

      public bool IsUpdateAvailable { get; set; }
    }
  }
}
