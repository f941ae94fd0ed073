/*
 * Extends IReportUser with two doubles, WorkdaysPerWeek and HoursPerWeek.
 */
namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportDSGVOInfo : IReportUser
    {

        double WorkdaysPerWeek { get; }
        double HoursPerWeek { get; }

    }
}
