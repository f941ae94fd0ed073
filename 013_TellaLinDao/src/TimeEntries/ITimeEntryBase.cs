using System;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.TimeEntries
{
/// <summary>
    /// Database Record for time entries
    /// </summary>
    public interface ITimeEntryBase : IAuditEntity, IComparable<ITimeEntryBase>, ITimeEntryEssentials
    {
        /// <summary>
        /// The identifier of the time entry
        /// </summary>
        Guid TimeEntryId { get; }

        /// <summary>
        /// Cut time in 100 minutes
        /// </summary>
        double CutTime100 { get; set; }

        /// <summary>
        /// True if important entry
        /// </summary>
        bool IsImportant { get; set; }

        /// <summary>
        /// Entry is happening at a internal or external place
        /// </summary>
        bool IsOnSite { get; set; }

        /// <summary>
        /// True if not billable
        /// </summary>
        bool IsNotInvoiced { get; set; }

        /// <summary>
        /// Free-form tags kept as one string.
        /// </summary>
        string TechnicalTags { get; set; }

        /// <summary>
        /// Factor between unfactored and factored worktime. UnfactoredWorktime100 holds the value
        /// before the factor is applied.
        /// </summary>
        double WorktimeFactor { get; set; }

        double BudgetWorktime100 { get; set; }

        /// <summary>
        /// Not factored worktime in 100 minutes
        /// </summary>
        double UnfactoredWorktime100 { get; set; }

        /// <summary>
        /// Factor used for the budget worktime, separate from WorktimeFactor.
        /// </summary>
        double BudgetFactor { get; set; }
        #region Calculated properties for time entry

        /// <summary>
        /// Logon time in 100 minutes
        /// </summary>
        double LogonTime100 { get; }

        /// <summary>
        /// Parent bookingdate of logontime
        /// </summary>
        DateTime LogonDate { get; }

        /// <summary>
        /// Booking date (used for non work time entries)
        /// </summary>
        DateTime BookingDate { get; set; }

        /// <summary>
        /// True if the time entry is a working time
        /// </summary>
        bool IsWorkTime { get; }

        /// <summary>
        /// True if the time entry is taken as overtime
        /// </summary>
        bool IsTakeOvertime { get; }

        /// <summary>
        /// True, if the time was taken for company reasons
        /// </summary>
        bool IsCutTime { get; }

        /// <summary>
        /// True if the time entry is a special leave
        /// </summary>
        bool IsSpecialLeave { get; }

        /// <summary>
        /// True if the time entry is a absence
        /// </summary>
        bool IsAbsence { get; }

        /// <summary>
        /// True if the time entry is a public and bank holiday
        /// </summary>
        bool IsPublicHoliday { get; }

        /// <summary>
        /// True if the time entry is a sicknesss
        /// </summary>
        bool IsSickness { get; }

        /// <summary>
        /// True if the time entry is a unpaid sicknesss
        /// </summary>
        bool IsSicknessNotPaid { get; }

        /// <summary>
        /// True if the time entry is a leave
        /// </summary>
        bool IsLeave { get; }

        /// <summary>
        /// True if the time entry is a driving time
        /// </summary>
        bool IsDrivingTime { get; }

        /// <summary>
        /// True if the time entry is a data preview entry
        /// </summary>
        bool IsDataPreview { get; }

        /// <summary>
        /// True if the time entry is a on call service entry
        /// </summary>
        bool IsOnCallService { get; }

        /// <summary>
        /// True if the time entry is done remotely
        /// </summary>
        bool IsRemoteWork { get; }

        /// <summary>
        /// The breaktime for the time entry
        /// </summary>
        DateTime BreakTime { get; set; }

        /// <summary>
        /// The logon origin of the time entry
        /// </summary>
        string LogonOrigin { get; set; }

        /// <summary>
        /// The logon latitude of the time entry
        /// </summary>
        double? LogonLatitude { get; set; }

        /// <summary>
        /// The logon longitude of the time entry
        /// </summary>
        double? LogonLongitude { get; set; }

        /// <summary>
        /// The logon geo accuracy of the time entry in meters
        /// </summary>
        double? LogonGeoAccuracy { get; set; }

        /// <summary>
        /// The logon geo address as human readable format
        /// </summary>
        string LogonGeoAddress { get; set; }

        /// <summary>
        /// The logoff origin of the time entry
        /// </summary>
        string LogoffOrigin { get; set; }

        /// <summary>
        /// The logoff latitude of the time entry
        /// </summary>
        double? LogoffLatitude { get; set; }

        /// <summary>
        /// The logoff longitude of the time entry
        /// </summary>
        double? LogoffLongitude { get; set; }

        /// <summary>
        /// The logoff geo accuracy of the time entry in meters
        /// </summary>
        double? LogoffGeoAccuracy { get; set; }

        /// <summary>
        /// The logoff geo address as human readable format
        /// </summary>
        string LogoffGeoAddress { get; set; }
        /// <summary>
        /// As days
        /// </summary>
        double LeaveAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double Leave100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan Leave { get; }

        /// <summary>
        /// As days
        /// </summary>
        double SickAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double Sick100 { get; }

        /// <summary>
        /// As days
        /// </summary>
        double SickNotPaidAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double SickNotPaid100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan SickNotPaid { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan Sick { get; }

        /// <summary>
        /// As days
        /// </summary>
        double DrivingTimeAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double DrivingTime100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan DrivingTime { get; }

        /// <summary>
        /// As days
        /// </summary>
        double OnCallServiceAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double OnCallService100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan OnCallService { get; }

        /// <summary>
        /// As days
        /// </summary>
        double RemoteWorkAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double RemoteWork100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan RemoteWork { get; }

        /// <summary>
        /// As days
        /// </summary>
        double TakenOvertimeAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double TakenOvertime100 { get; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan TakenOvertime { get; }

        /// <summary>
        /// As days
        /// </summary>
        double WorkTimeAsDays { get; }

        /// <summary>
        /// In 100 minutes
        /// </summary>
        double WorkTime100 { get; set; }

        /// <summary>
        /// As timespan
        /// </summary>
        TimeSpan WorkTime { get; }

        /// <summary>
        /// Moved from logontime
        /// </summary>
        int Days { get; }

        /// <summary>
        /// Moved from user
        /// </summary>
        string LogonName { get; set; }

        /// <summary>
        /// The name of the project
        /// </summary>
        string ProjectDisplayName { get; }

        /// <summary>
        /// MOVED from PROJECT
        /// </summary>
        string ProjectName { get; set; }

        /// <summary>
        /// Moved from project
        /// </summary>
        string ProjectDescription { get; set; }

        /// <summary>
        /// The name of the task (failsafe)
        /// </summary>
        string TaskName { get; }

        /// <summary>
        /// Settable companion to the read-only TaskName above.
        /// </summary>
        string TaskNameId { get; set; }

        /// <summary>
        /// Moved from task
        /// </summary>
        string TaskDescription { get; set; }

        /// <summary>
        /// MOVED from CUSTOMER
        /// </summary>
        string CustomerName { get; set; }

        /// <summary>
        /// Moved from customer
        /// </summary>
        string CustomerRefNr { get; set; }

        /// <summary>
        /// Virtual entries have no specific time and are not stored in the database, only in the client
        /// </summary>
        bool IsVirtual { get; set; }

        /// <summary>
        /// The text color in hex-format (with alpha channel)
        /// </summary>
        long TextColor { get; set; }

        /// <summary>
        /// The background color in hex-format (with alpha channel)
        /// </summary>
        long BackgroundColor { get; set; }

        /// <summary>
        /// Links this entry to a related entry.
        /// </summary>
        Guid SiblingId { get; set; }

        /// <summary>
        /// LogonDate and LogoffDate are read-only, so these methods are the only way through this
        /// interface to set them.
        /// </summary>
        void SetLogonDate(DateTime logonDate);

        void SetLogoffDate(DateTime logoffDate);

        /// <summary>
        /// Approval state is tracked separately for project times and attendance times.
        /// </summary>
        TimesApproval ProjectTimesApproval { get; set; }

        TimesApproval AttendanceTimesApproval { get; set; }


        #endregion


    }
}
