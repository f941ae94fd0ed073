/*
 * Turns service calls into a value plus error text. SecuredApiCall catches and logs any exception
 * and returns the default value; EvaluateFault then folds a call's success flag, error text and
 * returned fault into one result.
 */
namespace TellaLin.Module.Infrastructure
{
    using System;
    using PrilaVia.Utils;

    using IoC = PrilaVia.Utils.IoC.IoC;
    public static class StaticServiceCallHelper
    {
        /// <summary>
        /// Error is null on success; on failure it is the web service resource text, or null when
        /// preventErrorText is true.
        /// </summary>
        public static TResult SecuredApiCall<TResult>(Func<TResult> action, out string error, bool preventErrorText = false)
        {
            try
            {
                error = null;
                return action.Invoke();
            }
            catch (Exception e)
            {
                ReportServiceCallError(e);
                error = preventErrorText ? null : ModuleResources.Error_WebService;
                return default;
            }
        }

        private static void ReportServiceCallError(Exception exception)
        {
            try
            {
                IoC.TechLogService.LogException(typeof(StaticServiceCallHelper), exception);

                // Records the current call stack, since the exception's own trace covers only the
                // frames between throw and catch.
                var stackTrace = Environment.NewLine + new System.Diagnostics.StackTrace()?.ToString();
                IoC.TechLogService.LogError(typeof(StaticServiceCallHelper), stackTrace);
            }
            catch (Exception e)
            {
                IoC.TechLogService.LogException(typeof(StaticServiceCallHelper), e);
            }
        }

        public static bool EvaluateFault(this TellaLin.Core.Services.AuthenticationService.Dto.TpFault fault, bool webServiceSuccess , ref string error)
        {
            if (!webServiceSuccess)
            {
                // A text already set by the failed call is kept; only an empty one gets the
                // generic message.
                if (string.IsNullOrEmpty(error))
                {
                    error = ModuleResources.GenericServiceCallError;
                }
                return false;
            }

            if (fault == null)
            {
                error = string.Empty;
            }
            else
            {
                error = fault.Message;
                IoC.TechLogService.LogInformation(typeof(StaticServiceCallHelper), error);
            }

            return fault is null;
        }
    }
}
