// Stand-in for the product's core server (not in these files): the monthly summaries it
// computes from the stored time entries.
namespace TellaLin.Business.StandIn
{
    using System.Collections.Generic;
    using TellaLin.Core.Services.SummaryService.Dto;

    public partial class CoreData
    {
        /// <summary>One summary per user and month (Date = first day of the month).</summary>
        public List<MonthlySummaryDto> MonthlySummaries { get; set; } = new List<MonthlySummaryDto>();
    }
}
