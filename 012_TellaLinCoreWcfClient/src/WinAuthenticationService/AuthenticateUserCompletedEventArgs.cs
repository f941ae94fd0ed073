/*
 * Carries the outcome of an asynchronous authentication call to its event handlers. The base class
 * holds the error, the cancellation flag and the caller's user state. The object array holds the
 * reply values, and each property reads one of them by position.
 */
namespace TellaLin.Core.Wcf.Client.WinAuthenticationService
{


    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {

        private object[] results;

        public AuthenticateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault fault
        {
            get
            {
                // RaiseExceptionIfNecessary throws if the call failed or was cancelled, so the
                // results array is never read for a failed call. That array may be null in that
                // case.
                this.RaiseExceptionIfNecessary();
                // Index 0 holds the fault and index 1 holds the authentication. Whatever builds
                // the array has to use that order, or the casts here throw or return the wrong
                // object.
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthenticationFault)(this.results[0]));
            }
        }

        public TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((TellaLin.Core.Services.AuthenticationService.Dto.TpAuthentication)(this.results[1]));
            }
        }
    }
}
