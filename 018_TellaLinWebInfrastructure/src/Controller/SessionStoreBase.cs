using System;
using System.Web;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Web.Infrastructure.Controller
{
    /// <summary>
    /// Per-visitor state, kept in the ASP.NET session of the current request. The authentication
    /// is stored under "tpAuthentication", where SessionExpireAttribute looks for it.
    /// </summary>
    [Serializable]
    public class SessionStoreBase
    {
        public TpAuthentication TpAuthentication
        {
            get => Get<TpAuthentication>("tpAuthentication");
            set => Set("tpAuthentication", value);
        }

        /// <summary>The code a single sign-on answer must carry back (see AccountControllerBase.AutoLogin).</summary>
        public string Checkcode
        {
            get => Get<string>("checkcode");
            set => Set("checkcode", value);
        }

        public bool HideMainHeader
        {
            get => Get<bool>("hideMainHeader");
            set => Set("hideMainHeader", value);
        }

        public string LoggedOnUser
        {
            get => Get<string>("loggedOnUser");
            set => Set("loggedOnUser", value);
        }

        public string LastLogonError
        {
            get => Get<string>("lastLogonError");
            set => Set("lastLogonError", value);
        }

        public string OpenIdProvider
        {
            get => Get<string>("openIdProvider");
            set => Set("openIdProvider", value);
        }

        private static T Get<T>(string key) => HttpContext.Current?.Session?[key] is T value ? value : default;

        private static void Set<T>(string key, T value) => HttpContext.Current.Session[key] = value;
    }
}
