/*
 * Serializable model that adds no members to BaseModel<SessionStore>.
 */
using System;
using TellaLin.AppServer.Core;
using TellaLin.Web.Infrastructure;

namespace TellaLin.AppServer.Models
{
    [Serializable]
    public class SupportDeactivateModel : BaseModel<SessionStore>
    {
    }
}
