/*
 * Supplies the membership users for the customer that matches the request URL, for use in a user
 * picker. AllUsers resolves the customer token through IMandantenConfigHandler and caches the full
 * user list in the session under a per-token key. When no customer matches the URL, it logs and
 * returns an empty list. Search maps users to label/value options, optionally filtered by name
 * prefix.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.Security;
using PrilaVia.Utils.Registry;
using PrilaVia.Utils.IoC;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using IoC = PrilaVia.Utils.IoC.IoC;

namespace TellaLin.Web.Infrastructure
{
	public static class TpUserSelector
	{
        public static IReadOnlyCollection<MembershipUser> AllUsers
		{
			get
			{
				var context = HttpContext.Current;

                string customerToken;
				try
                {
                    customerToken = IoC.Kernel.Get<IMandantenConfigHandler>().GetMandantenConfigByUrl(IoC.Kernel.Get<HttpContextBase>().Request.Url).CustomerToken;
                }
				catch (MandantNotFoundException ex)
                {
					IoC.TechLogService.LogException(typeof(TpUserSelector), ex);
					return new List<MembershipUser>();
				}

				// The cached list stays for the whole session, so users added later appear only
				// after a new session starts.
				string sessionKey = "allUsers_" + customerToken;
				if (context.Session[sessionKey] != null)
					return (IReadOnlyCollection<MembershipUser>)context.Session[sessionKey];

				int totalRecords;
				// Reads every user in one call, using page index 0 and page size int.MaxValue.
				var members = new ReadOnlyCollection<MembershipUser>(Membership.GetAllUsers(0, int.MaxValue, out totalRecords).OfType<MembershipUser>().ToList());
                context.Session[sessionKey] = members;
                return members;
            }
		}
		public static IEnumerable<TpUserSelectorOption> Search(string term)
		{
			if (string.IsNullOrWhiteSpace(term))
			{
				// no search string, return all users
				return AllUsers.Select(u => new TpUserSelectorOption() { label = u.UserName, value = u.ProviderUserKey?.ToString() });
			}
			// Case-insensitive prefix match, so "ad" matches "Admin". The value is the provider
			// user key as a string, or null when there is none.
			return AllUsers?.Where(s => s.UserName.ToLower().StartsWith(term.ToLower())).Select(u => new TpUserSelectorOption() { label = u.UserName, value = u.ProviderUserKey?.ToString() });
		}
    }

    public class TpUserSelectorOption
    {
        public string label { get; set; }
        public string value { get; set; }
    }
}
