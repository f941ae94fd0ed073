using PrilaVia.Model.PublicHolidays;
using PrilaVia.Utils;
using System;
using System.Xml.Serialization;
using TellaLin.Module.Infrastructure.DatabaseProvider;
using TellaLin.Enums.TimeEntries;

namespace TellaLin.Dao.TimeEntries
{
    [Serializable]
    public class TimeEntryStub : AuditEntityStub,ITimeEntry
    {
        /// <summary>
        /// Worktime may not begin before this point before the logon time.
        /// </summary>
        internal static readonly TimeSpan ShiftTimeStartVariance = TimeSpan.FromMinutes(30);
        /// <summary>
        /// Worktime may not continue after this period after logoff time.
        /// </summary>
        internal static readonly TimeSpan ShiftTimeEndVariance = TimeSpan.FromMinutes(60);
                         
        /// <summary>
        /// Builds a virtual entry for a public holiday: logon and logoff are the same instant on
        /// the holiday's date in the given year, so the span itself is zero and the day count comes
        /// from DurationAsDay.
        /// </summary>
        public TimeEntryStub(IOfficialHoliday holiday, int year)
        {
            LogoffTime = LogonTime = holiday.GetDate(year);
            Usage = TimeEntryType.OfficialBankHoliday;
            Description = holiday.Name;
            // Half-day holidays count as 0.5 days, full holidays as 1.
            DurationAsDay = holiday.IsHalfDay ? .5 : 1;
            IsVirtual = true;
        }

        /// <summary>
        /// Defaults describe an empty, real work entry: zero times, both factors 1 so factored and
        /// unfactored worktime agree until set otherwise.
        /// </summary>
        public TimeEntryStub()
        {
            // Now() is read twice, so logon and logoff can differ by the time between the two
            // calls.
            LogonTime = TimeHelper.Now();
            LogoffTime = TimeHelper.Now();
            Usage = TimeEntryType.WorkTime;
            Description = "";
            BreakTime100 = 0;
            WorkTime100 = 0;
            UnfactoredWorktime100 = 0;
            DurationAsDay = 0.0;
            IsPaid = false;
            IsVirtual = false;
            WorktimeFactor = 1;
            BudgetFactor = 1;
        }

        [XmlIgnore, SoapIgnore]
        public Guid TimeEntryId { get { return Id; } }

        public Guid UserId { get; set; }

        public Guid ProjectId { get; set; }

        public Guid TaskId { get; set; }

        public string LogonName { get; set; }

        /// <summary>
        /// Falls back to the bare project name when there is no description, to avoid a trailing ",
        /// ".
        /// </summary>
        public string ProjectDisplayName { get { return string.IsNullOrEmpty(ProjectDescription)? ProjectName : ProjectName +", "+ ProjectDescription; } }

        public string ProjectName { get; set; }

        public string ProjectDescription { get; set; }

        /// <summary>
        /// Without a TaskNameId only the description is shown; the description may itself be null.
        /// </summary>
        public string TaskName { get { return string.IsNullOrEmpty(TaskNameId)?TaskDescription : TaskNameId+", "+TaskDescription; } }

        public string TaskNameId { get; set; }

        public string TaskDescription { get; set; }

        public string CustomerName { get; set; }

        public string CustomerRefNr { get; set; }

        public DateTime LogonTime { get; set; }

        public double CutTime100 { get; set; }

        public bool IsImportant { get; set; }

        public bool IsOnSite { get; set; }

        public bool IsNotInvoiced { get; set; }

        public string TechnicalTags { get; set; }

        public double BudgetFactor { get; set; }

        /// <summary>
        /// TimeOfDay as real number
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double LogonTime100
        {
            // Hours since midnight as a decimal, e.g. 08:30 gives 8.5.
            get { return LogonTime.TimeOfDay.TotalHoursRounded(); }
            // Keeps the date and replaces the time of day; a value of 24 or more rolls into the
            // next day.
            set { LogonTime = LogonTime.Date.AddHours(value); }
        }

        public DateTime LogoffTime { get; set; }


        [XmlIgnore, SoapIgnore]
        public double LogoffTime100
        {
            get { return LogoffTime.TimeOfDay.TotalHoursRounded(); }
            set { LogoffTime = LogoffTime.Date.AddHours(value); }
        }


        public string Description { get; set; }

        public Guid CustomerId { get; set; }

        public TimeEntryType Usage { get; set; }

        private DateTime? bookingDate;

        /// <summary>
        /// Normally the BookingDate=LogonDate of entry.
        /// 
        /// In case of timeentries past midnight BookingDate != LogonDate (BookingDate in future)!
        /// </summary>
        public DateTime BookingDate {
            // Without an explicit booking date the entry books on its logon date; an entry
            // crossing midnight may need a later date set here.
            get { return bookingDate ?? LogonDate; }
            set { bookingDate = value; }
        }

        [XmlIgnore, SoapIgnore]
        public bool IsWorkTime { get { return Usage == TimeEntryType.WorkTime; } }

        [XmlIgnore, SoapIgnore]
        public bool IsTakeOvertime { get { return Usage == TimeEntryType.TakeOvertime; } }

        [XmlIgnore, SoapIgnore]
        public bool IsCutTime { get { return Usage == TimeEntryType.CutTime; } }

        [XmlIgnore, SoapIgnore]
        public bool IsSpecialLeave { get { return Usage == TimeEntryType.SpecialLeave; } }

        [XmlIgnore, SoapIgnore]
        public bool IsAbsence { get { return Usage == TimeEntryType.Absence; } }

        [XmlIgnore, SoapIgnore]
        public bool IsPublicHoliday { get { return Usage == TimeEntryType.OfficialBankHoliday; } }


        [XmlIgnore, SoapIgnore]
        public bool IsSickness { get { return Usage == TimeEntryType.Sickness; } }

        [XmlIgnore, SoapIgnore]
        public bool IsSicknessNotPaid { get { return Usage == TimeEntryType.SicknessNotPaid; } }

        [XmlIgnore, SoapIgnore]
        public bool IsLeave { get { return Usage == TimeEntryType.Leave; } }

        [XmlIgnore, SoapIgnore]
        public bool IsDrivingTime { get { return Usage == TimeEntryType.DrivingTime; } }

        /// <summary>
        /// A preview is a virtual work entry that already carries worktime; a virtual entry with
        /// zero worktime is not one.
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public bool IsDataPreview { get { return IsWorkTime && IsVirtual && WorkTime100 > 0; } }

        [XmlIgnore, SoapIgnore]
        public bool IsOnCallService { get { return Usage == TimeEntryType.OnCallService; } }

        [XmlIgnore, SoapIgnore]
        public bool IsRemoteWork { get { return Usage == TimeEntryType.RemoteWork; } }

        public double BreakTime100 { get; set; }

        [XmlIgnore, SoapIgnore]
        public DateTime BreakTime {
            // The break is held as decimal hours; this view turns it into a DateTime whose time of
            // day is the break length.
            get { return TimeHelper.ToDateTime(BreakTime100); }
            // Only the time of day is kept, so a break of 24 hours or more cannot be stored
            // through this setter.
            set { BreakTime100 = value.TimeOfDay.TotalHoursRounded(); }
        }

        public string LogonOrigin { get; set; }

        public double? LogonLatitude { get; set; }

        public double? LogonLongitude { get; set; }

        public double? LogonGeoAccuracy { get; set; }

        public string LogonGeoAddress { get; set; }

        public string LogoffOrigin { get; set; }

        public double? LogoffLatitude { get; set; }

        public double? LogoffLongitude { get; set; }

        public double? LogoffGeoAccuracy { get; set; }

        public string LogoffGeoAddress { get; set; }

        /// <summary>
        /// NOTE This will always equal LogonTime.Date.
        /// 
        /// If you need BookingDate for salary calculations etc., use BookingDate declared in ITimeEntryBase.
        /// (But beware of IsCrossingMidnight etc.).
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public DateTime LogonDate {
            get { return LogonTime.Date; }
            // Changes the date of LogonTime and keeps its time of day; LogonTime and LogonDate
            // cannot drift apart.
            set {  LogonTime = TimeHelper.MergeDateTime(value, LogonTime); }
        }

        /// <summary>
        /// NOTE This will always equal LogoffTime.Date.
        /// 
        /// If you need BookingDate for salary calculations etc., use BookingDate declared in ITimeEntryBase.
        /// (But beware of IsCrossingMidnight etc.).
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public DateTime LogoffDate {
            get { return LogoffTime.Date; }
            // Same as LogonDate: only the date part of LogoffTime changes.
            set {  LogoffTime = TimeHelper.MergeDateTime(value, LogoffTime); }
        }


        /// <summary>
        /// Not serialized, so it must be recomputed or copied after loading; the hour totals for
        /// leave, sickness, driving, on-call and overtime all read it.
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public virtual double Duration100 { get; set; }

        [XmlIgnore, SoapIgnore]
        public TimeSpan DurationTimeSpan
        {
            get { return TimeEntryHelper.DurationTimeSpan(this); }
        }

        public double DurationAsDay { get; set; }

        #region - Worktime calculation -

        /// <summary>
        /// NOTE Aggregate for leave and public holidays.
        /// 
        /// NOTE This is NOT the sum of *AsDays values
        /// If loaded from database: Do not really useful. 1 per day
        /// If created virtual public holiday: It is helpfull! But must be divided by 24
        /// so the reports is making sense by grouping by days.
        /// 
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double LeaveAsDays
        {
            // Each of the *AsDays totals returns DurationAsDay only for its own Usage and 0
            // otherwise, so summing one total over mixed entries counts only that type.
            get { return IsLeave ? DurationAsDay : 0; }
        }

        /// <summary>
        /// Used for recalculation of leave in LeaveAllowanceRecalculator
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double Leave100
        {
            get { return IsLeave ? Duration100 : 0; }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan Leave
        {
            get { return Leave100.ToTimeSpan(); }
        }





        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double SickAsDays
        {
            get
            {
                return IsSickness ? DurationAsDay : 0;
            }
        }

        [XmlIgnore, SoapIgnore]
        public double Sick100
        {
            get
            {
                return IsSickness ? Duration100 : 0;
            }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan Sick
        {
            get
            {
                return Sick100.ToTimeSpan();
            }
        }




        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double SickNotPaidAsDays
        {
            get
            {
                return IsSicknessNotPaid ? DurationAsDay : 0;
            }
        }

        [XmlIgnore, SoapIgnore]
        public double SickNotPaid100
        {
            get
            {
                return IsSicknessNotPaid ? Duration100 : 0;
            }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan SickNotPaid
        {
            get
            {
                return SickNotPaid100.ToTimeSpan();
            }
        }





        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double DrivingTimeAsDays
        {
            get
            {
                return IsDrivingTime ? DurationAsDay : 0;
            }
        }


        [XmlIgnore, SoapIgnore]
        public double DrivingTime100
        {
            // Driving and on-call subtract the break from the duration, while leave, sickness and
            // taken overtime use the full duration.
            get { return IsDrivingTime ? Duration100 - BreakTime100: 0; }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan DrivingTime
        {
            get { return DrivingTime100.ToTimeSpan(); }
        }




        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double OnCallServiceAsDays
        {
            get
            {
                return IsOnCallService ? DurationAsDay : 0;
            }
        }


        [XmlIgnore, SoapIgnore]
        public double OnCallService100
        {
            get { return IsOnCallService ? Duration100 - BreakTime100 : 0; }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan OnCallService
        {
            get { return OnCallService100.ToTimeSpan(); }
        }




        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double TakenOvertimeAsDays
        {
            get
            {
                return IsTakeOvertime ? DurationAsDay : 0;
            }
        }


        [XmlIgnore, SoapIgnore]
        public double TakenOvertime100
        {
            get { return IsTakeOvertime ? Duration100 : 0; }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan TakenOvertime
        {
            get { return TakenOvertime100.ToTimeSpan(); }
        }




        /// <summary>
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double RemoteWorkAsDays
        {
            get
            {
                return IsRemoteWork ? DurationAsDay : 0;
            }
        }


        [XmlIgnore, SoapIgnore]
        public double RemoteWork100
        {
            // Remote work takes its hours from WorkTime100, not from Duration100 like the other
            // types.
            get { return IsRemoteWork ? WorkTime100 : 0; }
        }

        [XmlIgnore, SoapIgnore]
        public TimeSpan RemoteWork
        {
            get { return RemoteWork100.ToTimeSpan(); }
        }





        /// <summary>
        /// NOTE This is worktime for project - which may not equal duration!  
        /// The worktime is actually charged to the customer so the customer may be charged 30 minutes for instance
        /// (as per contract fixed rate, which covers all worktime from xy to xz no matter how long this worktime actually lasted).
        /// 
        /// Fact: It´s actually charged to the customer.
        /// 
        /// 05.09.17 Multiplied by entry.DurationAsDay
        /// </summary>
        [XmlIgnore, SoapIgnore]
        public double WorkTimeAsDays
        {
            get
            {
                return IsWorkTime ? DurationAsDay : 0;
            }
        }


        /// <summary>
        /// NOTE This is project worktime for project (maybe reduced because of overtime system)
        /// May be different for each timeentry (individual overtime account).
        /// Real worktime minus breaktime.
        /// </summary>
        public double WorkTime100 { get; set; }


        [XmlIgnore, SoapIgnore]
        public TimeSpan WorkTime
        {
            get { return WorkTime100.ToTimeSpan(); }
        }

        /// <summary>
        /// Worktime multiplied with this Worktime / WorktimeFactor = worktime or results in worktime.
        /// Always 1 for projects with invoicing method Hourly Rate and for InternalWork.
        /// </summary>
        public double WorktimeFactor { get; set; }

        /// <summary>
        /// NOTE This is real project worktime which is accounted for project and internal budget, no matter whether it
        /// is rounded (for overtime account) or charged (wor project result account).  
        /// The worktime is actually limited to the budget so project worktime may be at maximum the available budget value
        /// (i.e. even if the customer is charged more because of rounding the budget is limited by the amount The budget).
        /// 
        /// Result saved in timeentry (for performance reasons).
        /// </summary>
        public double BudgetWorktime100 { get; set; }


        /// <summary>
        /// NOTE The BudgetFactor uses unfactored worktime which must be stored in worktimefactor.
        /// This is the result accounting and internal accounting method.
        /// In both cases we get a decent info how many really spent worktime ignoring bonus time that has been added because user previously used hourly rate.
        /// This is useful for uncoupled worktime accounting and fixed rate invoicing method but also for hourly rate invoicing method because it shows how the
        /// efficiency in each project was.
        /// 
        /// Result saved in timeentry (for performance reasons).
        /// </summary>
        public double UnfactoredWorktime100 { get; set; }

        #endregion - Worktime calculation -



        /// <summary>
        /// Used for hourly rated users, which custumers have to pay for this timeentry.
        /// </summary>
        public bool IsPaid { get; set; }

        [XmlIgnore, SoapIgnore]
        public int Days
        {
            get
            {
                // Computed on each read, not cached.
                return TimeEntryHelper.CalculateDays(this, false);
            }
        }

        public bool IsVirtual { get; set; }

        public long TextColor { get; set; }

        public long BackgroundColor { get; set; }

        public Guid SiblingId { get; set; }

        public TimesApproval ProjectTimesApproval { get; set; }

        public TimesApproval AttendanceTimesApproval { get; set; }

        public void SetLogonDate(DateTime logonDate)
        {
            // Same effect as the LogonDate setter; the time of day is preserved.
            LogonTime = TimeHelper.MergeDateTime(logonDate, LogonTime);
        }

        public void SetLogoffDate(DateTime logoffDate)
        {
            LogoffTime = TimeHelper.MergeDateTime(logoffDate, LogoffTime);
        }

        /// <summary>
        /// Used for sorting entries e.g. in calculators
        /// </summary>
        public int CompareTo(ITimeEntryBase other)
        {
            // Orders by user first, then by logon time, so one user's entries come out together
            // and in time order.
            int result = UserId.CompareTo(other.UserId);

            if (result != 0)
                return result;

            return LogonTime.CompareTo(other.LogonTime);
        }

        public bool IsDeleted { get; set; }
    }
}
