/*
 * Runs an action and turns any exception into a fault object instead of letting it escape,
 * returning null when the action completes. Rights, profile and client exceptions become
 * authentication faults and are not passed to the handler. Every other exception is wrapped in a
 * plain TpFault and handed to exceptionHandler.
 */
using System;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.Core;
using TellaLin.Module.Infrastructure.Core;

namespace TellaLin.Module.Infrastructure.Core
{
    public static class ServiceHelper
    {
        public static TpFault ExecuteSafeCall(LogExceptionDelegate exceptionHandler, Action action)
        {
            TpFault fault = null;
            try
            {
                action();
            }
            catch (InsufficientRightsException)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.InsufficientRights);
            }
            catch (DataBelongsToDifferentProfileException)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.DataBelongsToDifferentProfile);
            }
            catch (WrongClientException wrongClientException)
            {
                fault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.WrongTellaLinClient);
                // The factory's resource text is replaced with the exception's own message, which
                // may include the version it was built with.
                fault.Message = wrongClientException.Message;
            }
            catch (Exception exception)
            {
                fault = new TpFault(exception);
                exceptionHandler(exception);
            }
            return fault;
        }
    }
}
