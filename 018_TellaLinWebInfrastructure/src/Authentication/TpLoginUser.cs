using Microsoft.AspNet.Identity;

namespace TellaLin.Web.Infrastructure.Authentication
{
    /// <summary>
    /// A signed-in portal user. Id is the logon name plus "@" and the signing application's
    /// assembly name (see AccountControllerBase.CreateUserId); TpUserStore looks users up by it.
    /// </summary>
    public class TpLoginUser : IUser<string>
    {
        public string Id { get; set; }

        public string UserName { get; set; }
    }
}
