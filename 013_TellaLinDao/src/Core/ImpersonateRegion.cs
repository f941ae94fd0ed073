using System;
using System.Security.Principal;
using System.Threading;
using TellaLin.Dao.Security;
using TellaLin.Dao.Users;

namespace TellaLin.Dao.Core
{
    /// <summary>
    /// Runs code under another user's identity until the scope is disposed. Use it in a using block
    /// on the same thread.
    /// </summary>
    public class ImpersonateRegion : IDisposable
    {
        private readonly TellaLinPrincipal originalPrincipal;

        public ImpersonateRegion(IUser user)
        {
            // This is null when the current principal is not a TellaLinPrincipal, and then the
            // constructor changes nothing.
            originalPrincipal = Thread.CurrentPrincipal as TellaLinPrincipal;

            if (originalPrincipal != null)
            {
                // A clone is changed so that the original principal stays as it was and can be put
                // back later.
                var tempPrincipal = (TellaLinPrincipal)originalPrincipal.Clone();

                tempPrincipal.SetLogonUser(user, tempPrincipal.LogonUserFunctions);

                // The identity is cleared after the logon user is swapped.
                tempPrincipal.Identity = null;

                // The principal is set to null first, then the new principal is assigned.
                Thread.CurrentPrincipal = null;
                Thread.CurrentPrincipal = tempPrincipal;
            }
        }

        public void Dispose()
        {
            // Puts back the principal captured in the constructor. If that was null, the thread's
            // principal is left as it is.
            if (originalPrincipal != null)
            {
                Thread.CurrentPrincipal = null;
                Thread.CurrentPrincipal = originalPrincipal;
            }
        }
    }
}
