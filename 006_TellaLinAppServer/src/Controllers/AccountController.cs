using System.Linq;
using TellaLin.AppServer.Configuration;
using TellaLin.AppServer.Core;
using TellaLin.Enums.Core;
using TellaLin.Web.Infrastructure.Controller;

namespace TellaLin.AppServer.Controllers
{
    /// <summary>
    /// Log on and off, passwords and single sign-on of the application server (actions in
    /// AccountControllerBase). The server sits at the application root, so its module URL is empty;
    /// user and sign-in manager come from the OWIN context.
    /// </summary>
    public class AccountController : AccountControllerBase<SessionStore, AppSettings>
    {
        public AccountController()
            : base(string.Empty, null, null, AppSettings.ORIGIN, ProductLine.BasicLine.ToApplicationKeys().ToList())
        {
        }
    }
}
