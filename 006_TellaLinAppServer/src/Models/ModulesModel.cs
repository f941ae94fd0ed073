/*
 * View model listing modules for display, built either empty or from module information.
 */
using System.Collections.Generic;
using System.Linq;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.AppServer.Mappings;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
  #region Using

  #endregion

  public class ModulesModel : BaseModel<SessionStore>
  {
    #region Fields

    #endregion

    #region Properties

    public List<ModuleModel> Modules { get; set; }

    public bool AreUpdatesAvailable { get; }

    #endregion

    #region Constructors

    public ModulesModel()
    {
      Modules = new List<ModuleModel>();
    }

    public ModulesModel(IEnumerable<IModule> moduleInformations)
    {
      // Keeps a module if it has technical information, a non-empty online download URL or the
      // NeedApplicationUpdate state, then sorts by the mapped Name. A module with none of these is
      // left out.
      Modules = (from mi in moduleInformations
                 where mi.TechModuleInformation != null || string.IsNullOrEmpty(mi.OnlineModuleInformation?.DownloadUrl) == false || mi.ModuleState == ModuleState.NeedApplicationUpdate
                 select mi.ToModuleModel()).OrderBy(mi => mi.Name).ToList();

      // Computed over the whole input, which is enumerated a second time here.
      AreUpdatesAvailable = moduleInformations.Any(mi => mi.ModuleState == ModuleState.NeedApplicationUpdate);
    }

    #endregion
  }
}
