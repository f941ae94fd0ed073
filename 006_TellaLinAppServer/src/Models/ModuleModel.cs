/*
 * Flat view model for one module row: name, version, links, an optional alternative installer as a
 * string, command pairs, and state text with its class, URL and image strings.
 */
using System;
using System.Collections.Generic;
using TellaLin.AppServer.Core;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  public class ModuleModel : BaseModel<SessionStore>
  {
    public string Name { get; set; }

    public string Version { get; set; }

    public string InfoUrl { get; set; }

    public string StartupUrl { get; set; }

    public string AlternativeInstaller { get; set; }

    public IEnumerable<Tuple<string, string>> Commands { get; set; }

    public string State { get; set; }

    public string StateClass { get; set; }

    public string StateUrl { get; set; }

    public string StateImage { get; set; }

    public string ManualUrl { get; set; }

    public string ModuleKey { get; set; }
  }
}
