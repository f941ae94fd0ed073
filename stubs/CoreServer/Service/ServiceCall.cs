// Stand-in for the product's core server (not in these files): what every stand-in WCF service
// does around an operation: sign the caller in against the stored users, run the operation, and
// hand any failure back as the contracts' TpFault.
namespace TellaLin.Business.Service.Implementation
{
    using System;
    using PrilaVia.Utils.IoC;
    using TellaLin.Business.StandIn;
    using TellaLin.Core.Services.AuthenticationService.Dto;
    using TellaLin.Core.Services.Core;
    using TellaLin.Module.Infrastructure.Core;

    public static class ServiceCall
    {
        /// <summary>
        /// Signs the caller in (CoreAuth), finds the profile it acts for and runs the operation on
        /// the stored data; administratorOnly refuses callers that are not administrators.
        /// </summary>
        public static T Run<T>(Type service, TpAuthentication authentication, out TpFault fault, Func<CoreData, UserRecord, UserRecord, T> operation, bool change = false, bool administratorOnly = false)
        {
            T result = default;
            TpFault authFault = null;
            fault = ServiceHelper.ExecuteSafeCall(exc => IoC.TechLogService.LogException(service, exc), () =>
            {
                Func<CoreData, T> body = d =>
                {
                    var principal = CoreAuth.Check(d, authentication, out authFault);
                    var identity = principal == null ? null : CoreAuth.Identity(d, authentication, principal, out authFault);
                    if (identity == null)
                    {
                        return default;
                    }

                    if (administratorOnly && !CoreAuth.IsAdministrator(principal))
                    {
                        authFault = TpAuthenticationFaultFactory.CreateAuthenticationFault(AuthenticationFailure.InsufficientRights);
                        return default;
                    }

                    return operation(d, principal, identity);
                };
                result = change ? CoreStore.Write(body) : CoreStore.Read(body);
            });

            fault = fault ?? authFault;
            return fault == null ? result : default;
        }

        public static void Run(Type service, TpAuthentication authentication, out TpFault fault, Action<CoreData, UserRecord, UserRecord> operation, bool change = false, bool administratorOnly = false)
        {
            Run<object>(service, authentication, out fault, (d, p, i) => { operation(d, p, i); return null; }, change, administratorOnly);
        }

        /// <summary>Runs an operation that needs no sign-in, handing failures back as TpFault.</summary>
        public static T Run<T>(Type service, out TpFault fault, Func<T> operation)
        {
            T result = default;
            TpFault refusal = null;
            fault = ServiceHelper.ExecuteSafeCall(exc => IoC.TechLogService.LogException(service, exc), () =>
            {
                try
                {
                    result = operation();
                }
                catch (RefusedException refused)
                {
                    refusal = refused.Fault;
                }
            });

            fault = fault ?? refusal;
            return fault == null ? result : default;
        }
    }
}
