/*
 * Holds figures tied to a UserId and a Date: logon and logoff times, worked, paid and cut time,
 * and amounts for leave, sickness, holidays, absence, surcharges and overtime, many of them paired
 * with an AsDays value. Every member is a plain auto-property, so nothing here derives one figure
 * from another; keeping each figure consistent with its AsDays partner or its aggregated sum is
 * left to whoever fills the object. LeadingUserStub, declared alongside, links a leading user to a
 * covered user within a group.
 */
using System;
using TellaLin.Dao.Groups;
using TellaLin.Dao.Users;
using TellaLin.Enums.Groups;
using TellaLin.Enums.TimeEntries;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Dao.Users
{
    #region Usings
    #endregion

    [Serializable]
    public class DailyBasedSummaryStub : EntityStub, IDailyBasedSummary
    {
        public Guid UserId
        {
            get;
            set;
        }

        public DateTime Date
        {
            get;
            set;
        }

        public DateTime? LogonTime
        {
            get;
            set;
        }

        public DateTime? LogoffTime
        {
            get;
            set;
        }

        /// <summary>
        /// The Uncut pair is stored apart from LogonTime and LogoffTime; nothing here keeps the two
        /// pairs in step or ties them to CutTime.
        /// </summary>
        public DateTime? LogonTimeUncut
        {
            get;
            set;
        }

        public DateTime? LogoffTimeUncut
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }
        
        /// <summary>
        /// Verdienstzeit in der zu leistende Wochenarbeitszeit eingerechnet
        /// </summary>
        public double EstimatedPaidtime { get; set; }

        /// <summary>
        /// EstimatedWorktime and the actual Worktime are independent values, and WorktimeOffset is
        /// not computed from them here.
        /// </summary>
        public double EstimatedWorktime
        {
            get;
            set;
        }

        public double Worktime
        {
            get;
            set;
        }

        /// <summary>
        /// Was bis zur Arbeitszeit noch fehlt.
        /// </summary>
        public double WorktimeOffset
        {
            get;
            set;
        }

		public double PaidTime
		{
			get;
			set;
		}

		public double CutTime
		{
			get;
			set;
		}

		/// <summary>
		/// Remote work that is taken into account for flex time.
		/// A percentage remote work can be added to worktime in the remote work settings.
		/// </summary>
		public double RemoteWork { get; set; }

		/// <summary>
		/// RemoteWorkAsDays is separate storage rather than a value derived from RemoteWork; the
		/// same holds for every AsDays property below.
		/// </summary>
		public double RemoteWorkAsDays { get; set; }

		/// <summary>
		/// The entry count and the first entry's id are separate values; a null FirstTimeFrameEntry
		/// carries no id, and nothing here ties it to the count.
		/// </summary>
		public int DailyTimeFrameEntries { get; set; }

		public Guid? FirstTimeFrameEntry { get; set; }

		public int DailyDurationEntries { get; set; }

		public Guid? FirstDurationEntry { get; set; }

        /// <summary>
        /// CalculatedOvertime and Overtime are separate properties; neither is set from the other
        /// here.
        /// </summary>
        public double CalculatedOvertime { get; set; }

        public double Overtime { get; set; }

        public double UnpaidTime { get; set; }

        public double Sick { get; set; }

        public double SickAsDays { get; set; }

        public double SickNotPaid { get; set; }

        public double SickNotPaidAsDays { get; set; }

        public double TakenOvertime { get; set; }

        public double TakenOvertimeAsDays { get; set; }

        public double PaidLeave { get; set; }

        public double Leave { get; set; }

        public double LeaveAsDays { get; set; }

        public double Breaktime { get; set; }

        public double BankHoliday { get; set; }

        public double BankHolidayAsDays { get; set; }

        public double SpecialLeave { get; set; }

        public double SpecialLeaveAsDays { get; set; }

        public double Absence { get; set; }

        public double AbsenceAsDays { get; set; }

        public TimeEntryType Usage { get; set; }

        public double EveningSurchargeTime { get; set; }

        public double MorningSurchargeTime { get; set; }

        /// <summary>
        /// AggregatedLeave is nullable while its AsDays partner and the other aggregated sums are
        /// not, so only this one of them can hold no value.
        /// </summary>
        public double? AggregatedLeave { get; set; }

        public double AggregatedLeaveAsDays { get; set; }

        public double AggregatedSick { get; set; }

        public double AggregatedSickAsDays { get; set; }

        public double AggregatedSickNotPaid { get; set; }

        public double AggregatedSickNotPaidAsDays { get; set; }

        public string ProjectName { get; set; }

        public string TaskName { get; set; }
		
        public double WorktimeAsDays { get; set; }

        public double DurationAsDays { get; set; }

        public double DrivingTime { get; set; }

        /// <summary>
        /// These overtime figures and limits are nullable, so a missing value can be kept apart
        /// from zero.
        /// </summary>
        public double? WithinCalcPaidOvertime { get; set; }

        public double? EndCalcPaidOvertime { get; set; }

        public double? OvertimeLimit { get; set; }

        public double? PaidOvertimeLimit { get; set; }

        public double? DailyConvertedLeaveAsDays { get; set; }

        public double? DailyConvertedLeave { get; set; }

        public double NightSurchargeCoretime { get; set; }

        public double NightSurchargeTime { get; set; }

        public double SaturdayWorktime { get; set; }

        public double SundayWorktime { get; set; }

        public double PublicHolidayWorktime { get; set; }

        public double SaturdayWorktimeAm { get; set; }

        public double SaturdayWorktimePm { get; set; }

        public double SurchargedOvertime { get; set; }

        public double OnCallServicetime { get; set; }

        public double OnCallServicetimeAsDays { get; set; }

        public double PaidBankHoliday { get; set; }

        public double PaidSick { get; set; }

        public double ShortTimeWork { get; set; }
    }   

    /// <summary>
    /// A plain holder pairing a LeadingUser with a CoveredUser in a Group under a LeaderType;
    /// unlike DailyBasedSummaryStub it has no Serializable attribute and no EntityStub base.
    /// </summary>
    public class LeadingUserStub : ILeadingUser
    {
        public IUser LeadingUser
        {
            get;
            set;
        }

        public IUser CoveredUser
        {
            get;
            set;
        }

        public IUserGroup Group
        {
            get;
            set;
        }

        public LeaderType LeaderType
        {
            get;
            set;
        }
    }
}
