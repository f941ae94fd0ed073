using System;
using System.ComponentModel;
using TellaLin.Enums.Core;

namespace TellaLin.Enums.TimeEntries
{
    public enum ChangeRequestType
    {
        Create,
        Edit,
        Delete
    }

    public enum ImportMode
    {
        Create,
        CreateTasks,
        Update
    }

    public enum OvernightEntries
    {
        Split,
        Merge
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum OvertimeLeaveConverter
    {
        [UIDescription(typeof(OvertimeLeaveConverterRes), nameof(OvertimeLeaveConverterRes.OvertimeToLeave))]
        OvertimeToLeave,
        [UIDescription(typeof(OvertimeLeaveConverterRes), nameof(OvertimeLeaveConverterRes.LeaveToOvertime))]
        LeaveToOvertime
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum Rounding
    {
        [UIDescription(typeof(RoundingRes), nameof(RoundingRes.NotRounded))]
        NotRounded = 0,
        [UIDescription(typeof(RoundingRes), nameof(RoundingRes.Rounded))]
        Rounded = 1,
        [UIDescription(typeof(RoundingRes), nameof(RoundingRes.RoundUp))]
        RoundUp = 2,
        [UIDescription(typeof(RoundingRes), nameof(RoundingRes.RoundDown))]
        RoundDown = 3
    }

    public enum TimeEntryConvertOvertimeLeaveEnum
    {
        ConvertLeaveToOvertime,
        ConvertOvertimeToLeave
    }

    [Serializable]
    public enum TimeEntryLoggingState
    {
        Undefined,
        NoActiveEntry,
        WorkTimeLogging,
        BreakTimeLogging,
        RemoteWorkLogging,
        Stopping
    }

    /// <summary>
    /// Bitkombination
    /// </summary>
    [Flags]
    [TypeConverter(typeof(UITypeConverter))]
    public enum TimeEntryMarkAs
    {
        [UIDescription(typeof(TimeEntryMarkAsRes), nameof(TimeEntryMarkAsRes.Paid))]
        Paid = 1,
        [UIDescription(typeof(TimeEntryMarkAsRes), nameof(TimeEntryMarkAsRes.Important))]
        Important = 2,
        [UIDescription(typeof(TimeEntryMarkAsRes), nameof(TimeEntryMarkAsRes.Onsite))]
        Onsite = 4,
        [UIDescription(typeof(TimeEntryMarkAsRes), nameof(TimeEntryMarkAsRes.NotInvoiced))]
        NotInvoiced = 8
    }

    public enum TimeEntryOvertimeLimitEnum
    {
        OvertimeLimit,
        OvertimeLimitWithPayout
    }

    public enum TimeEntrySaveResult
    {
        NotSaved = -1,
        Ok = 0,
        BreakEnforced = 1,
        EmptyBreakEntry = 2
    }

    public enum TimeEntrySearchPayment
    {
        SearchAllEntries = 0,
        PaidEntries = 1,
        NonPaidEntries = 2
    }

    [TypeConverter(typeof(UITypeConverter))]
    public enum TimeOfDay
    {
        [UIDescription(typeof(TimeOfDayRes), nameof(TimeOfDayRes.Morning))]
        Morning = 0,
        [UIDescription(typeof(TimeOfDayRes), nameof(TimeOfDayRes.Midday))]
        Midday = 1,
        [UIDescription(typeof(TimeOfDayRes), nameof(TimeOfDayRes.Evening))]
        Evening = 2,
    }

    [Serializable]
    [TypeConverter(typeof(UITypeConverter))]
    public enum TimesApproval
    {
        [UIDescription(typeof(TimesApprovalRes), nameof(TimesApprovalRes.None))]
        None,
        [UIDescription(typeof(TimesApprovalRes), nameof(TimesApprovalRes.Approved))]
        Approved,
        [UIDescription(typeof(TimesApprovalRes), nameof(TimesApprovalRes.Declined))]
        Declined
    }

    /// <summary>
    /// Bitkombination
    /// </summary>
    [Flags]
    [TypeConverter(typeof(UITypeConverter))]
    public enum Weekdays
    {
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Sunday))]
        Sunday = 1,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Monday))]
        Monday = 2,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Tuesday))]
        Tuesday = 4,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Wednesday))]
        Wednesday = 8,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Thursday))]
        Thursday = 16,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Friday))]
        Friday = 32,
        [UIDescription(typeof(WeekdaysRes), nameof(WeekdaysRes.Saturday))]
        Saturday = 64
    }

    public enum TimesApprovalFilter
    {
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WithoutApproval))]
        WithoutApproval,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WithoutProjectApproval))]
        WithoutProjectApproval,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.ProjectApprovalRequired))]
        ProjectApprovalRequired,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.ProjectTimesApproved))]
        ProjectTimesApproved,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.ProjectTimesDeclined))]
        ProjectTimesDeclined,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WithoutAttendanceApproval))]
        WithoutWorkTimesApproval,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WorkTimesApprovalRequired))]
        WorkTimesApprovalRequired,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WorkTimesApproved))]
        WorkTimesApproved,
        [UIDescription(typeof(TimesApprovalFilterRes), nameof(TimesApprovalFilterRes.WorkTimesDeclined))]
        WorkTimesDeclined,
    }
}
