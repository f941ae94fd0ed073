/*
 * Project time row that is a project-user relation and also holds that ProjectUser, its Project
 * and its User. It adds a pool type, a nullable date, scheduled, worked and available hours for
 * the user, a price per hour and two nullable values.
 */
using System;

namespace TellaLin.Core.Services.ReportingService.Dto
{
    public interface IReportProjectTime : IReportProjectUser
    {

        IReportProjectUser ProjectUser { get; }
        IReportProject Project { get; }
        IReportUser User { get; }

        string PoolType { get; }
        DateTime? Date { get; }
        double UserScheduledWork { get; }
        double UserHoursWorked { get; }
        double UserAvailableWork { get; }
        double PricePerHour { get; }
        double? MaxWorkingTime { get; }
        double? ChargingJourneyTime { get; }

    }

}
