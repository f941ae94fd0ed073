/*
 * Once a day, this timer recalculates the monthly summaries of each customer database. The
 * constructor gives the base timer a first due time derived from the configured recalc time, and a
 * period of one day. On each tick, DoWork walks the Mandant configs and opens a
 * SingularMandantRegion for each one. Acting as a technical user, it searches the summaries of
 * active users in past time frames through the summary service, then asks the same service to
 * recalculate all summaries for the users it found. Failures are logged per config, so one
 * customer cannot stop the others.
 */
using System;
using System.Linq;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using MoreLinq;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.SummaryService.Dto;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure;
using TellaLin.Module.Infrastructure.Configuration;
using TellaLin.Module.Infrastructure.Mandant;
using TellaLin.Wcf.Api;

namespace TellaLin.Update.Services
{
    public class RecalcSummaryTimer : ServiceTimerBase
    {
        public RecalcSummaryTimer(AppSettings appSettings, Func<bool> serviceHostStarted, IMandantenConfigHandler mandantenConfigHandler) : base(appSettings, CalcDueTime(appSettings.RecalcSummaryTime), TimeSpan.FromDays(1), serviceHostStarted)
        {
            MandantenConfigHandler = mandantenConfigHandler;
        }

        /// <summary>
        /// Supplies the Mandant configs that DoWork iterates on each tick.
        /// </summary>
        private IMandantenConfigHandler MandantenConfigHandler { get; }

        #region Overrides of ServiceTimerBase

        protected override void DoWork(object state)
        {
            // Skips the tick until the service host reports that it has started; the next daily
            // tick tries again.
            if (!ServiceHostStarted)
                return;

            try
            {
                // Configs are de-duplicated by connection string, ignoring case, so two configs
                // that point at the same database trigger only one recalculation. MoreLinq keeps
                // the first config of each group, so that config's CustomerToken is the one logged
                // and used.
                foreach (var config in MandantenConfigHandler.GetAllMandantenConfigs().DistinctBy(m => m.ConnectionString.ToLower()))
                {
                    // This try wraps a single config: an error for one customer is logged and the
                    // loop moves on to the next config.
                    try
                    {
                    using (new SingularMandantRegion(configuration: config))
                    {
                        IoC.TechLogService.LogInformation(GetType(), "Recalc summary for " + config.CustomerToken);

                        var user = CreateTechnicalUser(config.CustomerToken);

                        //Alle normalen Summaries suchen
                        var searchMonthlySummariesRequest = new TpSummaryService.SearchMonthlySummariesRequest(
                            user,
                            new MonthlySummarySearchDto
                            {
                                UserFiltering = UserFiltering.Active,
                                LastCalculationTime = TimeHelper.Today,
                                TimeFrameFiltering = TimeFrameFiltering.Past
                            });

                        // All service calls for this customer share one summary service client,
                        // created from the config's base URL and handed to ExecuteWithCleanup.
                        TellaLinInstance.ExecuteWithCleanup(new TellaLinInstance(new Uri(config.ApplicationBaseUrl)).CreateSummaryService(), summaryService =>
                        {
                            var result = string.Empty;
                            var searchMonthlySummariesResponse = summaryService.SearchMonthlySummaries(
                                searchMonthlySummariesRequest);

                            var monthlySummaries = searchMonthlySummariesResponse?.SearchMonthlySummariesResult;

                            var fault = searchMonthlySummariesResponse?.fault;
                            // A fault or a missing response is only logged here; processing
                            // continues, and a null result then ends the work for this customer at
                            // the emptiness check below.
                            if (!StaticServiceCallHelper.EvaluateFault(fault, searchMonthlySummariesResponse != null, ref result))
                            {
                                IoC.TechLogService.LogError(GetType(), "Error finding summaries for recalculation at " + config.CustomerToken + ": " + fault?.Message);
                            }

                            if (monthlySummaries == null || !monthlySummaries.Any())
                                return;

                            foreach (var s in monthlySummaries.Select(s => s.User))
                            {
                                IoC.TechLogService.LogInformation(GetType(), "Recalc user " + s.SaveAsName);
                            }

                            // Recalculation is limited to the user ids returned by the search.
                            // Paging is off, so the whole id list goes out in one request, with
                            // TimeHelper.Today as the reference date.
                            var reCalculateAllSummariesResponse = summaryService.ReCalculateAllSummaries(new TpSummaryService.ReCalculateAllSummariesRequest(
                                user,
                                new UserSearchDto
                                {
                                    UsePaging = false,
                                    UserFiltering = UserFiltering.ExceptSystemUsers,
                                    UserIds = monthlySummaries.Select(s => s.User.Id).ToArray()
                                }, TimeHelper.Today));

                            fault = reCalculateAllSummariesResponse?.fault;
                            // result is seeded with the fault message, so the exception passed to
                            // ReportError carries that text.
                            result = fault?.Message;
                            if (!StaticServiceCallHelper.EvaluateFault(fault, reCalculateAllSummariesResponse != null, ref result))
                            {
                                ReportError(user, nameof(RecalcSummaryTimer) + "." + nameof(DoWork), new Exception(result));
                            }
                        });
                    }
                    }
                    catch (Exception ex)
                    {
                        IoC.TechLogService.LogException(GetType(), ex);
                    }
                }
            }
            catch (Exception ex)
            {                    
                // Catches failures outside the per-config body, such as reading the configs, or a
                // null connection string throwing inside the DistinctBy key.
                IoC.TechLogService.LogException(GetType(), ex);
            }
        }

        #endregion
    }       
}
