using System;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.Reporting;

namespace TellaLin.Dao.Reporting
{
    /// <summary>
    /// Entity interface for Salary export of the shift planning
    /// </summary>
    public interface ISalaryExport : IEntity
    {
        /// <summary>
        /// Client user identifier
        /// </summary>
        Guid UserId { get; set; }

        /// <summary>
        /// History exprot identifier of the type salaryExport
        /// </summary>
        Guid ExportHistoryId { get; set; }

        /// <summary>
        /// SAve the prepayment date for which date the export belongs to, or when it was exported on
        /// </summary>
        DateTime ReportedDate { get; set; }

        /// <summary>
        /// Hourly wage of the employee
        /// </summary>
        double? HourlyWage { get; set; }

        /// <summary>
        /// Cost center number of the user if set in the user profile otherwise the customer profiles cost center
        /// </summary>
        string CostCenter { get; set; }

        /// <summary>
        /// Unique reference number of the user
        /// </summary>
        string PersonnelNumber { get; set; }

        /// <summary>
        /// Booking account number of continous payment of the users profile or by the customers profile
        /// </summary>
        string BookingAccount { get; set; }

        /// <summary>
        /// Actual time send to the prepayment for the given continous payment e.g official bank holiday
        /// paid different to regualr time
        /// </summary>
        double Time { get; set; }

        /// <summary>
        /// The same like time just casted in days
        /// </summary>
        double? Days { get; set; }

        /// <summary>
        /// Type of continous payment which are exported e.g paid leave : leave, official bank holiday : PublicHoliday
        /// </summary>
        SalaryType SalaryType { get; set; }
    }
}
